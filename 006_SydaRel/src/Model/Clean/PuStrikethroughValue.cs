/*
 * Holds a text value with the start and length of its run; the constructor takes the value first,
 * then the start, then the length.
 */
namespace SydaRel.Model.Clean
{
    class PuStrikethroughValue
    {
        #region Properties

        public int RunStart { get; set; }
        public int RunLength { get; set; }

        public string Value { get; set; }


        #endregion

        #region Constructor

        public PuStrikethroughValue(string value, int runStart, int runLength)
        {
            Value = value;
            RunStart = runStart;
            RunLength = runLength;
        }

        #endregion
    }
}
