/*
 * Copies one interop Excel Range cell into plain properties: its position, displayed text,
 * localized formula and, when the value parses, its numeric value. Later code can then read the
 * cell without going back to the Range.
 */
namespace ZaltaVan.Model.Excel
{
    using Microsoft.Office.Interop.Excel;
    using System;

    using PuCommon.Model.Helpers;

    public class PuCell
    {
        public PuCell(Range range, int rowIndex, int columnIndex)
        {
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
            Text = (string)range.Text;
            FormulaLocal = (string)range.FormulaLocal;
            // HasDoubleValue and Value come from a single GetValue call; when it fails, Value is
            // 0.0, so check HasDoubleValue first.
            HasDoubleValue = GetValue(range, out var value);
            Value = value;
        }

        public int RowIndex { get; }
        public int ColumnIndex { get; }
        public bool HasValue => !string.IsNullOrEmpty(this.Text);
        public bool HasDoubleValue { get; }
        public double Value { get; }
        public string FormulaLocal { get; }
        public string Text { get; }

        private static bool GetValue(Range range, out double value)
        {
            // Any exception while reading or converting, such as a COM error, yields false with
            // 0.0 instead of propagating.
            try
            {
                string valueText = range.Value?.ToString();

                if (!Helper.IsDouble(valueText))
                {
                    value = 0.0;
                    return false;
                }

                value = Convert.ToDouble(valueText);
                return true;
            }
            catch (Exception)
            {
                value = 0.0;
                return false;
            }
        }
    }
}
