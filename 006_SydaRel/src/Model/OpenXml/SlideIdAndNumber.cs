/*
 * Pairs a slide number that is fixed at construction with a settable slide id, which stays 0 after
 * the one-argument constructor until it is assigned.
 */
namespace SydaRel.Model.OpenXml
{
    public class SlideIdAndNumber
    {
        public SlideIdAndNumber(int slideNumber)
        {
            SlideNumber = slideNumber;
        }

        public SlideIdAndNumber(int slideNumber, uint slideId) : this(slideNumber)
        {
            SlideId = slideId;
        }

        public uint SlideId { get; set; }
        public int SlideNumber { get; }
    }
}
