/*
 * Turns a raw cell value string into display text according to the cell's data type. GetValue
 * resolves untyped numbers, booleans and shared-string indices. GetText does the same but writes
 * booleans in upper case. For untyped cells it formats the value with the numeric format code
 * picked by the style index. Both take lookup arrays built elsewhere, such as by
 * OpenXmlSaxExcelReader.GetSharedStrings and GetNumericFormatCodes.
 */
using System.Globalization;

namespace ZaltaVan.Model.OpenXml.Excel {
    public static class OpenXmlCellValueReader {
        #region Class Members

        private const string CELL_DATA_TYPE_BOOLEAN = "b";
        private const string CELL_DATA_TYPE_SHARED_STRING = "s";

        private const string BOOLEAN_TRUE_VALUE_NUMBER = "1";
        private const string BOOLEAN_TRUE_VALUE_TEXT = "True";
        private const string BOOLEAN_FALSE_VALUE_TEXT = "False";

        private const string BOOLEAN_TRUE_TEXT = "TRUE";
        private const string BOOLEAN_FALSE_TEXT = "FALSE";

        #endregion

        #region Methods

        public static string GetValue(string dataType, string value, string[] sharedStringItems) {
            if (string.IsNullOrEmpty(dataType)) {
                // Untyped values are written with invariant culture and shown in the current
                // culture. For example, "1234.5" becomes "1234,5" under a comma-decimal culture.
                // Text that does not parse is returned unchanged.
                if (!double.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out double number)) {
                    return value;
                }
                return number.ToString(CultureInfo.CurrentCulture);
            }
            if (dataType == CELL_DATA_TYPE_BOOLEAN) {
                return ParseBooleanValue(value);
            }
            if (dataType == CELL_DATA_TYPE_SHARED_STRING) {
                // The value is an index into the shared string array. A value that is not an
                // integer, or one not below the array length, falls through to return the raw
                // value.
                if (int.TryParse(value, out int sharedStringId) && sharedStringItems.Length > sharedStringId) {
                    return sharedStringItems[sharedStringId];
                }
            }

            return value;
        }

        private static string ParseBooleanValue(string value) {
            // Only "1" counts as true; any other value, including null, gives "False".
            return value == BOOLEAN_TRUE_VALUE_NUMBER ? BOOLEAN_TRUE_VALUE_TEXT : BOOLEAN_FALSE_VALUE_TEXT;
        }

        private static string ParseBooleanText(string value) {
            return value == BOOLEAN_TRUE_VALUE_NUMBER ? BOOLEAN_TRUE_TEXT : BOOLEAN_FALSE_TEXT;
        }

        public static string GetText(int styleIndex, string dataType, string value, string[] sharedStringItems, string[] numericFormatCodes) {
            if (string.IsNullOrEmpty(dataType)) {
                return GetTextWithNoDataType(styleIndex, value, numericFormatCodes);
            }
            if (dataType == CELL_DATA_TYPE_BOOLEAN) {
                return ParseBooleanText(value);
            }

            return GetValue(dataType, value, sharedStringItems);
        }

        private static string GetTextWithNoDataType(int styleIndex, string value, string[] numericFormatCodes) {
            // The style index selects the format code directly. Minus one (no style attribute) or
            // an index past the end leaves the value unformatted.
            if (styleIndex >= 0 && styleIndex < numericFormatCodes.Length) {
                return FormatedValueParser.GetFormatedValue(value, numericFormatCodes[styleIndex]);
            }
            return value;
        }

        #endregion
    }
}
