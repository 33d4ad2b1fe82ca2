/*
 * Holds a row index read from a row element's reference attribute; minus one when the attribute is
 * missing or not numeric.
 */
namespace ZaltaVan.Model.OpenXml.Excel {
    public class OpenXmlRowInformation {
        #region Constructor

        public OpenXmlRowInformation(int rowIndex) {
            RowIndex = rowIndex;
        }

        #endregion

        #region Properties

        public int RowIndex { get; }

        #endregion
    }
}
