// Calls one of the worksheet functions of 001 as Excel would for a cell formula "=NAME(args)": the function is
// the public static method marked with ExcelFunction whose Name (or, without one, method name) is NAME.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace OfficeHost
{
    internal static class WorksheetFunctions
    {
        public static string Call(string formula)
        {
            var m = Regex.Match(formula.Trim(), @"^=\s*([A-Za-z_][\w.]*)\s*\((.*)\)\s*$");
            if (!m.Success) return "#NAME?";
            var name = m.Groups[1].Value;
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DravaBex.dll");
            var assembly = Assembly.LoadFrom(path);
            var method = Functions(assembly).FirstOrDefault(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase)).Method;
            if (method == null) return "#NAME?";
            var args = SplitArguments(m.Groups[2].Value);
            var parameters = method.GetParameters();
            var values = new object[parameters.Length];
            for (var i = 0; i < parameters.Length; i++)
                values[i] = i < args.Count ? Convert(args[i], parameters[i].ParameterType) : (parameters[i].HasDefaultValue ? parameters[i].DefaultValue : Type.Missing);
            try
            {
                var result = method.Invoke(null, values);
                return System.Convert.ToString(result, CultureInfo.InvariantCulture);
            }
            catch (TargetInvocationException e)
            {
                return "#VALUE! " + e.InnerException?.Message;
            }
        }

        private static IEnumerable<(string Name, MethodInfo Method)> Functions(Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            foreach (var method in types.SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static)))
            {
                var attribute = method.GetCustomAttributes(false).FirstOrDefault(a => a.GetType().Name == "ExcelFunctionAttribute");
                if (attribute == null) continue;
                var name = attribute.GetType().GetProperty("Name")?.GetValue(attribute) as string ?? attribute.GetType().GetField("Name")?.GetValue(attribute) as string;
                yield return (string.IsNullOrEmpty(name) ? method.Name : name, method);
            }
        }

        private static List<string> SplitArguments(string text)
        {
            var args = new List<string>();
            if (string.IsNullOrWhiteSpace(text)) return args;
            var current = "";
            var quoted = false;
            foreach (var ch in text)
            {
                if (ch == '"') quoted = !quoted;
                if (ch == ',' && !quoted)
                {
                    args.Add(current.Trim());
                    current = "";
                    continue;
                }
                current += ch;
            }
            args.Add(current.Trim());
            return args;
        }

        private static object Convert(string text, Type type)
        {
            object value;
            if (text.StartsWith("\"") && text.EndsWith("\"") && text.Length >= 2) value = text.Substring(1, text.Length - 2);
            else if (string.Equals(text, "TRUE", StringComparison.OrdinalIgnoreCase)) value = true;
            else if (string.Equals(text, "FALSE", StringComparison.OrdinalIgnoreCase)) value = false;
            else if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var number)) value = number;
            else value = text;
            if (type == typeof(object) || type.IsInstanceOfType(value)) return value;
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
