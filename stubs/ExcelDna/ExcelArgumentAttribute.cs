// Stand-in for ExcelDna.Integration.ExcelArgumentAttribute: describes one argument of a worksheet
// function; AllowReference asks for the reference (an ExcelReference) instead of its value.
using System;

namespace ExcelDna.Integration
{
    [AttributeUsage(AttributeTargets.Parameter)]
    public class ExcelArgumentAttribute : Attribute
    {
        public string Name;
        public string Description;
        public bool AllowReference;
    }
}
