/*
 * Wraps one PowerPoint interop slide behind IPptSlide, exposing its properties directly and
 * handing out wrappers for its shapes, tags, notes page, layout, design, fill and theme colours.
 * Every setter or method that changes the slide calls the shared undo service's SaveState before
 * touching the slide, so the saved state is the one from before the change. Reads and Select save
 * nothing. The undo service is passed on to each child wrapper, and the colour manager to the
 * layout and design wrappers. Notes text is reached through the notes page's body placeholder,
 * which GetNotesBody finds by position.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// Wrapper of one PowerPoint slide (IPptSlide); every change saves an undo state first.
    /// </summary>
    public class PptSlide : IPptSlide
    {
        /// <summary>
        /// The notes page's body placeholder (the first is the slide image).
        /// </summary>
        private const int NOTES_BODY_PLACEHOLDER_INDEX = 2;

        private readonly Slide _slide;
        private readonly IOfficeUndoService _undoService;
        /// <summary>
        /// Optional: the two-argument constructor passes null, and this is only handed on to the
        /// layout and design wrappers.
        /// </summary>
        private readonly IOfficeColorManager _colorManager;
        /// <summary>
        /// Created on the first read of Tags and reused after that, unlike the other wrappers,
        /// which are built anew on every access.
        /// </summary>
        private PptTags _tags;

        public PptSlide(Slide slide, IOfficeUndoService undoService)
            : this(slide, undoService, null)
        {
        }

        public PptSlide(Slide slide, IOfficeUndoService undoService, IOfficeColorManager colorManager)
        {
            _slide = slide;
            _undoService = undoService;
            _colorManager = colorManager;
        }

        public Slide InteropSlide => _slide;

        public PptShapes Shapes => new PptShapes(_slide.Shapes, _undoService);

        public int SlideIndex => _slide.SlideIndex;

        public int SlideId => _slide.SlideID;

        public int SlideNumber => _slide.SlideNumber;

        public string Name
        {
            get => _slide.Name;
            set
            {
                _undoService.SaveState();
                _slide.Name = value;
            }
        }

        public PptTags Tags => _tags ?? (_tags = new PptTags(_slide.Tags, _undoService));

        /// <summary>
        /// A tag counts as present only when the slide's value for that name is neither null nor
        /// empty; this reads the interop tags directly and does not create the cached wrapper.
        /// </summary>
        public bool HasTag(string tagName) => !string.IsNullOrEmpty(_slide.Tags[tagName]);

        public PpSlideLayout Layout
        {
            get => _slide.Layout;
            set
            {
                _undoService.SaveState();
                _slide.Layout = value;
            }
        }

        public bool FollowMasterBackground
        {
            get => _slide.FollowMasterBackground == MsoTriState.msoTrue;
            set
            {
                _undoService.SaveState();
                _slide.FollowMasterBackground = value ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            }
        }

        public ShapeRange Background => _slide.Background;

        public HeadersFooters HeadersFooters => _slide.HeadersFooters;

        public IPptSlideRange NotesPage => new PptSlideRange(_slide.NotesPage, _undoService);

        public TimeLine TimeLine => _slide.TimeLine;

        public SlideShowTransition SlideShowTransition => _slide.SlideShowTransition;

        /// <summary>
        /// True for any entry effect other than none; no other transition setting is looked at.
        /// </summary>
        public bool HasSlideTransitions => _slide.SlideShowTransition.EntryEffect != PpEntryEffect.ppEffectNone;

        /// <summary>
        /// False when the notes page has fewer than two placeholders, because GetNotesBody then
        /// returns null and the null-conditional chain yields null text.
        /// </summary>
        public bool HasSlideNotes => !string.IsNullOrEmpty(GetNotesBody()?.TextFrame.TextRange.Text);

        public void InsertNote(string note)
        {
            _undoService.SaveState();
            GetNotesBody().TextFrame.TextRange.Text = note;
        }

        public void RemoveSlideNotes()
        {
            Shape body = GetNotesBody();
            // With no body placeholder there is nothing to clear, and returning before SaveState
            // keeps an empty step out of the undo history.
            if (body == null)
            {
                return;
            }

            _undoService.SaveState();
            body.TextFrame.TextRange.Text = string.Empty;
        }

        public void Select() => _slide.Select();

        public void Delete()
        {
            _undoService.SaveState();
            _slide.Delete();
        }

        public IPptCustomLayout CustomLayout
        {
            get => new PptCustomLayout(_slide.CustomLayout, _undoService, _colorManager);
            set
            {
                _undoService.SaveState();
                // The value must be a PptCustomLayout instance, since the cast is how the interop
                // layout is reached; any other IPptCustomLayout throws InvalidCastException.
                _slide.CustomLayout = ((PptCustomLayout)value).InteropCustomLayout;
            }
        }

        public PptComments Comment => new PptComments(_slide.Comments);

        public Application Application => _slide.Application;

        private Shape GetNotesBody()
        {
            // PowerPoint placeholder collections are indexed from 1, so with a count of 1 only the
            // slide image exists and null is returned; with 2 or more, the second placeholder is
            // the body.
            Placeholders placeholders = _slide.NotesPage.Shapes.Placeholders;
            return placeholders.Count < NOTES_BODY_PLACEHOLDER_INDEX ? null : placeholders[NOTES_BODY_PLACEHOLDER_INDEX];
        }

        /// <summary>
        /// Always Automatic; the slide's actual background is not read.
        /// </summary>
        public PuOfficeComWrapper.Office.ColorBackgroundStyle BackgroundStyle => PuOfficeComWrapper.Office.ColorBackgroundStyle.Automatic;

        public IFillFormat BackgroundFill => new PptFillFormat(_slide.Background.Fill, _undoService);

        public IPptDesign Design
        {
            get => new PptDesign(_slide.Design, _undoService, _colorManager);
            set
            {
                _undoService.SaveState();
                _slide.Design = value.InteropDesign;
            }
        }

        public IThemeColorScheme ThemeColorScheme => new OfficeThemeColorScheme(_slide.ThemeColorScheme, _undoService);
    }
}
