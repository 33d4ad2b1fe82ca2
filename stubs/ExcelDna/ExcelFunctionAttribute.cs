// Stand-in for ExcelDna.Integration.ExcelFunctionAttribute: marks a static method as a worksheet
// function; the fields are the registration details the functions of 001 set.
using System;

namespace ExcelDna.Integration
{
    [AttributeUsage(AttributeTargets.Method)]
    public class ExcelFunctionAttribute : Attribute
    {
        public string Name;
        public string Description;
        public bool IsVolatile;
        public bool IsMacroType;
    }
}
