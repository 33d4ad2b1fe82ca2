using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Ppt;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// A PowerPoint slide seen through the wrappers: its shapes come back as PptShape, and changes
    /// made through it record an undo state first. SlideIndex is 1-based, as in PowerPoint.
    /// </summary>
    public interface IPptSlide : IViewSlide
    {
        Slide InteropSlide { get; }

        PptShapes Shapes { get; }

        int SlideIndex { get; }

        int SlideId { get; }

        int SlideNumber { get; }

        string Name { get; set; }

        PptTags Tags { get; }

        bool HasTag(string tagName);

        PpSlideLayout Layout { get; set; }

        bool FollowMasterBackground { get; set; }

        ShapeRange Background { get; }

        HeadersFooters HeadersFooters { get; }

        IPptSlideRange NotesPage { get; }

        TimeLine TimeLine { get; }

        SlideShowTransition SlideShowTransition { get; }

        /// <summary>
        /// True when the slide shows with an entry effect.
        /// </summary>
        bool HasSlideTransitions { get; }

        /// <summary>
        /// True when the body of the notes page holds text.
        /// </summary>
        bool HasSlideNotes { get; }

        void InsertNote(string note);

        void RemoveSlideNotes();

        void Select();

        void Delete();

        /// <summary>
        /// The slide's layout; setting it saves an undo state first.
        /// </summary>
        IPptCustomLayout CustomLayout { get; set; }

        PptComments Comment { get; }

        Application Application { get; }

        /// <summary>The background the colour palettes are read against (the colour managers take it; chosen here: Automatic, the slide's own).</summary>
        PuOfficeComWrapper.Office.ColorBackgroundStyle BackgroundStyle { get; }

        /// <summary>The background's fill, wrapped so changes save an undo state.</summary>
        IFillFormat BackgroundFill { get; }

        /// <summary>The slide's design; setting it saves an undo state first.</summary>
        IPptDesign Design { get; set; }

        PuOfficeComWrapper.Office.IThemeColorScheme ThemeColorScheme { get; }
    }
}
