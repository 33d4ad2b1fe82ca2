using System.Linq;
using Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Model.Formula
{
    /// <summary>
    /// Builds worksheet formulas (English function names, comma separators, as Range.Formula reads
    /// them), each starting with "=".
    /// </summary>
    internal static class FormulaHelper
    {
        public static string Upper(FormulaParamStrBase text) => Function("UPPER", text);

        public static string Lower(FormulaParamStrBase text) => Function("LOWER", text);

        public static string Proper(FormulaParamStrBase text) => Function("PROPER", text);

        public static string Clean(FormulaParamStrBase text) => Function("CLEAN", text);

        public static string Transpose(FormulaParamStrBase array) => Function("TRANSPOSE", array);

        public static string Len(FormulaParamStrBase text) => Function("LEN", text);

        public static string Left(FormulaParamStrBase text, FormulaParamStrBase numberOfCharacters) => Function("LEFT", text, numberOfCharacters);

        public static string Right(FormulaParamStrBase text, FormulaParamStrBase numberOfCharacters) => Function("RIGHT", text, numberOfCharacters);

        public static string Substitute(FormulaParamStrBase text, FormulaParamStrBase oldText, FormulaParamStrBase newText) => Function("SUBSTITUTE", text, oldText, newText);

        public static string Substitute(FormulaParamStrBase text, FormulaParamStrBase oldText, FormulaParamStrBase newText, FormulaParamStrBase instanceNumber) => Function("SUBSTITUTE", text, oldText, newText, instanceNumber);

        public static string TextJoin(FormulaParamStrBase delimiter, bool ignoreEmpty, params FormulaParamStrBase[] texts)
        {
            return "=TEXTJOIN(" + delimiter.ToFormula() + "," + (ignoreEmpty ? "TRUE" : "FALSE") + "," + string.Join(",", texts.Select(t => t.ToFormula())) + ")";
        }

        /// <summary>
        /// Joins a formula (with its "="), a reference and an expression (without "=") with the
        /// &amp; operator.
        /// </summary>
        public static string CombineAddresses(string formula, string address, string expression)
        {
            return formula + "&" + address + "&" + expression;
        }

        /// <summary>
        /// The sheet prefix a reference to that sheet carries in a formula: Sheet1! or, for a
        /// name that needs quoting, 'My sheet'!.
        /// </summary>
        public static string GetSheetNameFormula(string sheetName)
        {
            var needsQuotes = sheetName.Any(c => !char.IsLetterOrDigit(c) && c != '_') || char.IsDigit(sheetName[0]);
            return needsQuotes ? "'" + sheetName.Replace("'", "''") + "'!" : sheetName + "!";
        }

        /// <summary>
        /// Drops the sheet prefix from the cell's formula; false when the formula does not hold it.
        /// </summary>
        public static bool CleanFormula(Range cell, string formulaWithSheetName)
        {
            var formula = cell.Formula as string;
            if (formula == null || !formula.Contains(formulaWithSheetName))
            {
                return false;
            }

            cell.SetFormula(formula.Replace(formulaWithSheetName, string.Empty));
            return true;
        }

        private static string Function(string name, params FormulaParamStrBase[] arguments)
        {
            return "=" + name + "(" + string.Join(",", arguments.Select(a => a.ToFormula())) + ")";
        }
    }
}
