// Stand-in for the part of ExcelDna's loader (the add-in's .xll) that Excel calls: the [ExcelFunction]
// methods of the add-in assembly's public types are found by name, and a formula "=NAME(args)" calls one with Excel's
// arguments converted to its parameter types: a reference (A1, A1:B3, Sheet1!A1, 'My sheet'!A1)
// arrives as an ExcelReference where the argument has AllowReference, else as the cells' value(s);
// numbers, "text" and TRUE/FALSE as values. Only literal arguments and references are read, no
// nested formulas. As in Excel, an unknown function or name gives "#NAME?", a value of the wrong kind
// "#VALUE!"; what the function throws comes out of Evaluate.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using ExcelDna.Integration;
using Microsoft.Office.Interop.Excel;

namespace ExcelDna.Loader
{
    public static class FormulaCall
    {
        private static readonly Regex Call = new Regex(@"^\s*=?\s*([A-Za-z_][\w.]*)\s*\((.*)\)\s*$", RegexOptions.Singleline);
        private static readonly Regex Reference = new Regex(
            @"^(?:(?<sheet>'(?:[^']|'')+'|[\w.]+)!)?\$?(?<c1>[A-Za-z]{1,3})\$?(?<r1>\d+)(?::\$?(?<c2>[A-Za-z]{1,3})\$?(?<r2>\d+))?$");

        /// <summary>
        /// Evaluates "=NAME(args)" with the worksheet function NAME of the add-in assembly.
        /// </summary>
        public static object Evaluate(Assembly addIn, string formula)
        {
            var match = Call.Match(formula);
            if (!match.Success) return "#NAME?";
            var name = match.Groups[1].Value;
            var method = addIn.GetExportedTypes().SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .FirstOrDefault(m => string.Equals(FunctionName(m), name, StringComparison.OrdinalIgnoreCase));
            if (method == null) return "#NAME?";

            var texts = SplitArguments(match.Groups[2].Value);
            var parameters = method.GetParameters();
            if (texts.Count > parameters.Length) return "#VALUE!";
            var arguments = new object[parameters.Length];
            for (var i = 0; i < parameters.Length; i++)
            {
                var text = i < texts.Count ? texts[i].Trim() : "";
                if (text.Length == 0)
                {
                    arguments[i] = parameters[i].HasDefaultValue ? parameters[i].DefaultValue : Default(parameters[i].ParameterType);
                    continue;
                }
                var allowReference = parameters[i].GetCustomAttribute<ExcelArgumentAttribute>()?.AllowReference ?? false;
                if (!TryRead(text, allowReference && parameters[i].ParameterType == typeof(object), out var value)) return "#NAME?";
                if (!TryConvert(value, parameters[i].ParameterType, out arguments[i])) return "#VALUE!";
            }
            return method.Invoke(null, arguments);
        }

        /// <summary>The name a method is registered under: its ExcelFunction Name, else its own; null when not a worksheet function.</summary>
        private static string FunctionName(MethodInfo method)
        {
            var attribute = method.GetCustomAttribute<ExcelFunctionAttribute>();
            return attribute == null ? null : attribute.Name ?? method.Name;
        }

        /// <summary>Writes a result as Excel shows it: TRUE/FALSE, numbers in the invariant form, text as is.</summary>
        public static string Display(object result)
        {
            switch (result)
            {
                case null: return "";
                case bool b: return b ? "TRUE" : "FALSE";
                case double d: return d.ToString("R", CultureInfo.InvariantCulture);
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return result.ToString();
            }
        }

        private static List<string> SplitArguments(string text)
        {
            var result = new List<string>();
            if (text.Trim().Length == 0) return result;
            var start = 0;
            var inString = false;
            var inSheet = false;
            for (var i = 0; i < text.Length; i++)
            {
                var c = text[i];
                if (c == '"' && !inSheet) inString = !inString;
                else if (c == '\'' && !inString) inSheet = !inSheet;
                else if (c == ',' && !inString && !inSheet)
                {
                    result.Add(text.Substring(start, i - start));
                    start = i + 1;
                }
            }
            result.Add(text.Substring(start));
            return result;
        }

        private static bool TryRead(string text, bool asReference, out object value)
        {
            value = null;
            if (text.Length >= 2 && text[0] == '"' && text[text.Length - 1] == '"')
                value = text.Substring(1, text.Length - 2).Replace("\"\"", "\"");
            else if (string.Equals(text, "TRUE", StringComparison.OrdinalIgnoreCase)) value = true;
            else if (string.Equals(text, "FALSE", StringComparison.OrdinalIgnoreCase)) value = false;
            else if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var number)) value = number;
            if (value != null) return true;

            var match = Reference.Match(text);
            if (!match.Success) return false;
            var sheet = match.Groups["sheet"].Success ? match.Groups["sheet"].Value : null;
            if (sheet != null && sheet.StartsWith("'")) sheet = sheet.Substring(1, sheet.Length - 2).Replace("''", "'");
            int r1 = int.Parse(match.Groups["r1"].Value) - 1, c1 = Column(match.Groups["c1"].Value);
            int r2 = match.Groups["r2"].Success ? int.Parse(match.Groups["r2"].Value) - 1 : r1;
            int c2 = match.Groups["c2"].Success ? Column(match.Groups["c2"].Value) : c1;
            var reference = new ExcelReference(Math.Min(r1, r2), Math.Max(r1, r2), Math.Min(c1, c2), Math.Max(c1, c2), sheet);
            value = asReference ? reference : ValueOf(reference);
            return true;
        }

        /// <summary>The value Excel passes for a reference: one cell's value, or the values of the cells as rows x columns.</summary>
        private static object ValueOf(ExcelReference reference)
        {
            var application = (Application)ExcelDnaUtil.Application;
            var range = application.get_Range((string)XlCall.Excel(XlCall.xlfReftext, reference, true));
            return range.Value;
        }

        private static int Column(string letters)
        {
            var n = 0;
            foreach (var c in letters.ToUpperInvariant()) n = n * 26 + (c - 'A' + 1);
            return n - 1;
        }

        private static object Default(Type type) => type.IsValueType ? Activator.CreateInstance(type) : (type == typeof(string) ? "" : null);

        /// <summary>Excel's coercion of a value to the type the function registered for the argument.</summary>
        private static bool TryConvert(object value, Type type, out object converted)
        {
            converted = null;
            if (type == typeof(object)) { converted = value; return true; }
            if (value is object[,] cells) value = cells[0, 0];
            try
            {
                if (type == typeof(string))
                    converted = value is bool b ? (b ? "TRUE" : "FALSE") : Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
                else if (type == typeof(bool))
                    converted = value is string s ? bool.Parse(s) : Convert.ToBoolean(value ?? false, CultureInfo.InvariantCulture);
                else if (type == typeof(double))
                    converted = Convert.ToDouble(value ?? 0.0, CultureInfo.InvariantCulture);
                else if (type == typeof(int))
                    converted = (int)Math.Truncate(Convert.ToDouble(value ?? 0.0, CultureInfo.InvariantCulture));
                else
                    converted = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (InvalidCastException)
            {
                return false;
            }
        }
    }
}
