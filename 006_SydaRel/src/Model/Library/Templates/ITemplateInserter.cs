/*
 * Inserts one slide of a template file at a destination index and returns it.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Library.Templates
{
    internal interface ITemplateInserter
    {
        IPptSlide InsertTemplate(string templateFilePath, int destinationSlideIndex, int slideIndexToInsert);
    }
}
