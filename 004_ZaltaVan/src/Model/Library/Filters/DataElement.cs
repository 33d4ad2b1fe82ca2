/*
 * Pairs an integer index with a string value as an IDataElement, and both stay settable after
 * construction.
 */
namespace ZaltaVan.Model.Library.Filters
{
    internal class DataElement : IDataElement
    {
        #region Constructor
        public DataElement(int index, string data)
        {
            Index = index;
            Data = data;
        }
        #endregion

        #region Public Methods
        public string Data { get; set; }

        public int Index { get; set; }
        #endregion
    }
}
