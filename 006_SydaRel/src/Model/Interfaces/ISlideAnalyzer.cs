/*
 * Answers whether the slide with the given slide id has a title.
 */
namespace SydaRel.Model.Interfaces
{
    public interface ISlideAnalyzer
    {
        bool HasTitle(int slideId);
    }
}
