/*
 * Immutable holder for one cell's reference, style index and data type.
 * OpenXmlSaxExcelReader.GetCellInformation fills it from a cell element's attributes.
 */
namespace ZaltaVan.Model.OpenXml.Excel {
    public class OpenXmlCellInformation {
        #region Constructor

        public OpenXmlCellInformation(string reference, int styleIndex, string dataType) {
            Reference = reference;
            StyleIndex = styleIndex;
            DataType = dataType;
        }

        #endregion

        #region Properties

        public string Reference { get; }

        /// <summary>
        /// Minus one when the style attribute is missing or is not an integer.
        /// </summary>
        public int StyleIndex { get; }

        public string DataType { get; }

        #endregion
    }
}
