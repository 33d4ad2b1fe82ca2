/*
 * Describes an agenda entry tied to a PowerPoint slide, with its title, level, slide index and id,
 * parent section, and a SetTag method applied to a given slide.
 */
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.ViewModels.Agenda
{
    public interface ISlideSectionUpdater
    {
        bool IsCoverPage { get; }
        bool IsSection { get; }
        string Title { get; }
        int Level { get; }
        int SlideIndex { get; }
        int SlideId { get; }
        string Id { get; }
        string TopSectionId { get; }
        void SetTag(Slide slide);
        IParentSection Parent { get; }
    }
}
