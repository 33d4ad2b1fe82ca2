// Calls one of the worksheet functions of 001 as Excel would for a cell formula "=NAME(args)": Excel hands
// its application to the add-in (ExcelDnaUtil.Application), and ExcelDna's loader (stubs/ExcelDna,
// ExcelDna.Loader.FormulaCall) finds the function by its ExcelFunction name and passes the arguments:
// references as ExcelReference where the argument allows them, else the cells' values.
using System;
using System.IO;
using System.Reflection;
using ExcelDna.Integration;
using ExcelDna.Loader;

namespace OfficeHost
{
    internal static class WorksheetFunctions
    {
        public static string Call(string formula, object application)
        {
            ExcelDnaUtil.Application = application;
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DravaBex.dll");
            var assembly = Assembly.LoadFrom(path);
            try
            {
                return FormulaCall.Display(FormulaCall.Evaluate(assembly, formula));
            }
            catch (TargetInvocationException e)
            {
                return "#VALUE! " + e.InnerException?.Message;
            }
        }
    }
}
