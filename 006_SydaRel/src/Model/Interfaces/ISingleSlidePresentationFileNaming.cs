/*
 * Maps a slide index to the file name for that slide.
 */
namespace SydaRel.Model.Interfaces
{
    internal interface ISingleSlidePresentationFileNaming
    {
        string GetName(int slideIndex);
    }
}
