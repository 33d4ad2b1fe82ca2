/*
 * Read-only agenda slide contract that exposes both SlideIndex and SlideId. In PowerPoint, a
 * slide's index shifts when slides move, but its id stays with the slide.
 */
namespace SydaRel.ViewModels.Agenda
{
    internal interface IAgendaSlide
    {
        bool IsCoverPage { get; }
        bool IsSection { get; }
        string Title { get; }
        int Level { get; }
        string FormattedSectionNumber { get; }
        int SlideIndex { get; }
        int SlideId { get; }
        string Id { get; }
        string TopSectionId { get; }
        IAgendaSection Parent { get; }
    }
}
