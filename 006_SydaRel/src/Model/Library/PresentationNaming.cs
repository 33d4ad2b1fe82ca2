
/*
 * Builds single-slide file names from the index zero-padded to four digits, so 7 becomes
 * 0007.pptx.
 */
namespace SydaRel.Model.Library;

public class PresentationNaming : ISingleSlidePresentationFileNaming
{
    string ISingleSlidePresentationFileNaming.GetName(int slideIndex)
        => slideIndex.ToString("D4") + ".pptx";
}
