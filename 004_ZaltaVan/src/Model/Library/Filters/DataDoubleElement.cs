/*
 * Pairs an integer index with a double value as an IDataElement, and both stay settable after
 * construction.
 */
namespace ZaltaVan.Model.Library.Filters
{
    internal class DataDoubleElement : IDataElement
    {
        #region Constructor

        public DataDoubleElement(int index, double data)
        {
            Index = index;
            Data = data;
        }

        #endregion

        #region Public Methods
        public double Data { get; set; }

        public int Index { get; set; }
        #endregion
    }
}
