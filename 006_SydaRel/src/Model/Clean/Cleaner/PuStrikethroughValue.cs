/*
 * Holds a string value with the start and length of its run, all set by the constructor and
 * mutable afterwards.
 */
namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuStrikethroughValue
    {
        public PuStrikethroughValue(string value, int runStart, int runLength)
        {
            Value = value;
            RunStart = runStart;
            RunLength = runLength;
        }

        public int RunStart { get; set; }
        public int RunLength { get; set; }
        public string Value { get; set; }
    }
}
