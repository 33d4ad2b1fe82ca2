// In-memory stand-in for PowerPoint's objects (Microsoft.Office.Interop.PowerPoint): a plain application
// holding presentations, slides (also inserted from a .pptx), shapes with their text, fill and line, tags
// and the selection. Only what the jobs reach is modelled; every other member comes from the generated
// *Base classes and throws NotSupportedException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using Microsoft.Office.Core;
using A = DocumentFormat.OpenXml.Drawing;
using P = DocumentFormat.OpenXml.Presentation;
using PP = Microsoft.Office.Interop.PowerPoint;

namespace OfficeStandIn.PowerPoint
{
    public class PowerPointApplication : ApplicationBase
    {
        public PowerPointApplication()
        {
            PresentationList = new PresentationsObject(this);
            Window = new DocumentWindowObject(this);
        }

        public PresentationsObject PresentationList { get; }

        public DocumentWindowObject Window { get; }

        public PresentationObject Active { get; set; }

        public override PP.Presentations Presentations => PresentationList;

        public override PP.Presentation ActivePresentation => Active;

        public override PP.DocumentWindow ActiveWindow => Window;

        public override string Name => "Microsoft PowerPoint";

        public override string Version => "16.0";

        /// <summary>The build of PowerPoint 2016's first release (16.0.4266), as the in-memory Excel gives.</summary>
        public override string Build => "4266";

        public override PP.PpWindowState WindowState { get; set; } = PP.PpWindowState.ppWindowNormal;

        public override void Quit()
        {
        }

        public OfficeStandIn.Core.CommandBarsObject CommandBarsObject { get; } = new OfficeStandIn.Core.CommandBarsObject();

        public override CommandBars CommandBars => CommandBarsObject;

        public override LanguageSettings LanguageSettings { get; } = new OfficeStandIn.Core.LanguageSettingsObject();

        /// <summary>The undo entries started (StartNewUndoEntry): the edits after each start merge into one entry.</summary>
        public int UndoEntries { get; private set; }

        public override void StartNewUndoEntry()
        {
            UndoEntries++;
        }

        /// <summary>PowerPoint's window is shown (hidden only when set so).</summary>
        public override MsoTriState Visible { get; set; } = MsoTriState.msoTrue;

        /// <summary>The effects picked up by a shape's PickupAnimation (their timings), which ApplyAnimation gives another shape.</summary>
        public List<EffectObject> PickedAnimation { get; set; } = new List<EffectObject>();

        /// <summary>The files saved (SaveAs, SaveCopyAs): their format and their slides' names; Open reads them back.</summary>
        public Dictionary<string, (PP.PpSaveAsFileType Format, List<string> Slides)> Files { get; } = new Dictionary<string, (PP.PpSaveAsFileType, List<string>)>();

        public override event PP.EApplication_WindowSelectionChangeEventHandler WindowSelectionChange;

        /// <summary>PowerPoint shows the active presentation's window: its selection is set (WindowSelectionChange).</summary>
        public void ShowWindow()
        {
            WindowSelectionChange?.Invoke(Window.Selection);
        }
    }

    public class PresentationsObject : PresentationsBase
    {
        private readonly PowerPointApplication _application;

        public PresentationsObject(PowerPointApplication application)
        {
            _application = application;
        }

        public List<PresentationObject> Items { get; } = new List<PresentationObject>();

        public override int Count => Items.Count;

        public PresentationObject AddPresentation(string name)
        {
            var presentation = new PresentationObject(_application, name);
            Items.Add(presentation);
            _application.Active = presentation;
            return presentation;
        }

        public override PP.Presentation Add(MsoTriState WithWindow = MsoTriState.msoTrue) => AddPresentation("Presentation" + (Items.Count + 1));

        public override PP.Presentation Item(object Index) => Items[Convert.ToInt32(Index) - 1];

        [System.Runtime.CompilerServices.IndexerName("_Default")]

        public override PP.Presentation this[object Index] => Item(Index);

        public override IEnumerator GetEnumerator() => Items.GetEnumerator();

        /// <summary>A file saved here opens as a presentation with its slides; it becomes active only with a window.</summary>
        public override PP.Presentation Open(string FileName, MsoTriState ReadOnly = MsoTriState.msoFalse, MsoTriState Untitled = MsoTriState.msoFalse, MsoTriState WithWindow = MsoTriState.msoTrue)
        {
            var presentation = new PresentationObject(_application, FileName);
            _application.Files[FileName].Slides.ForEach(name => presentation.SlideList.AddSlide(name));
            Items.Add(presentation);
            if (WithWindow == MsoTriState.msoTrue) _application.Active = presentation;
            return presentation;
        }
    }

    public class PresentationObject : PresentationBase
    {
        private readonly string _name;

        public PresentationObject(PowerPointApplication application, string name)
        {
            App = application;
            _name = name;
            SlideList = new SlidesObject(this);
            Sections = new SectionPropertiesObject(SlideList);
        }

        public PowerPointApplication App { get; }

        public SlidesObject SlideList { get; }

        public PageSetupObject Page { get; } = new PageSetupObject();

        public TagsObject TagList { get; } = new TagsObject();

        public SectionPropertiesObject Sections { get; }

        public override PP.SectionProperties SectionProperties => Sections;

        public override PP.Application Application => App;

        public override string Name => _name;

        public override string FullName => _name;

        public override PP.Slides Slides => SlideList;

        public override PP.PageSetup PageSetup => Page;

        public override PP.Tags Tags => TagList;

        /// <summary>The application's command bars, as PowerPoint gives them.</summary>
        public override CommandBars CommandBars => App.CommandBars;

        public override void Save()
        {
        }

        public override void Close()
        {
            App.PresentationList.Items.Remove(this);
            if (App.Active == this) App.Active = App.PresentationList.Items.LastOrDefault();
        }

        /// <summary>The presentation's one design, whose master holds the layouts.</summary>
        public DesignObject MainDesign => _design ?? (_design = new DesignObject(this));

        private DesignObject _design;

        public override PP.Designs Designs => new DesignsObject(MainDesign);

        public override MsoLanguageID DefaultLanguageID { get; set; } = MsoLanguageID.msoLanguageIDEnglishUS;

        public override string Password { get; set; } = "";

        /// <summary>The folder of the presentation's file, empty while it has none (a new presentation, never saved).</summary>
        public override string Path => System.IO.Path.IsPathRooted(_name) ? System.IO.Path.GetDirectoryName(_name) : "";

        /// <summary>Whether the presentation asks to be opened read-only; a new one does not.</summary>
        public override MsoTriState ReadOnlyRecommended { get; set; } = MsoTriState.msoFalse;

        public DocumentPropertiesObject BuiltInProperties { get; } = new DocumentPropertiesObject();

        public override dynamic BuiltInDocumentProperties => BuiltInProperties;

        /// <summary>The document properties (ppRDIDocumentProperties): each built-in property's value is emptied; every kind of document information (ppRDIAll): the slides' comments too.</summary>
        public override void RemoveDocumentInformation(PP.PpRemoveDocInfoType Type)
        {
            if (Type != PP.PpRemoveDocInfoType.ppRDIAll && Type != PP.PpRemoveDocInfoType.ppRDIDocumentProperties) throw new NotSupportedException();
            foreach (var property in BuiltInProperties.Items) property.Value = "";
            if (Type == PP.PpRemoveDocInfoType.ppRDIAll) SlideList.Items.ForEach(slide => slide.CommentList.Items.Clear());
        }

        /// <summary>Writes the file and keeps its format and slides (see PowerPointApplication.Files).</summary>
        public override void SaveAs(string FileName, PP.PpSaveAsFileType FileFormat = PP.PpSaveAsFileType.ppSaveAsDefault, MsoTriState EmbedTrueTypeFonts = MsoTriState.msoTriStateMixed) => SaveCopyAs(FileName, FileFormat, EmbedTrueTypeFonts);

        public override void SaveCopyAs(string FileName, PP.PpSaveAsFileType FileFormat = PP.PpSaveAsFileType.ppSaveAsDefault, MsoTriState EmbedTrueTypeFonts = MsoTriState.msoTriStateMixed)
        {
            System.IO.File.WriteAllText(FileName, _name);
            App.Files[FileName] = (FileFormat, SlideList.Items.Select(slide => slide.Name).ToList());
        }
    }

    /// <summary>
    /// A presentation's built-in document properties, each a name and a value (a text): by name or place
    /// (1 is the first), an unknown name refused as an invalid argument.
    /// </summary>
    public class DocumentPropertiesObject : IEnumerable
    {
        public List<DocumentPropertyObject> Items { get; } = new List<DocumentPropertyObject>();

        public DocumentPropertyObject Add(string name, string value)
        {
            var property = new DocumentPropertyObject { Name = name, Value = value };
            Items.Add(property);
            return property;
        }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public DocumentPropertyObject this[object Index] => Index is string name
            ? Items.FirstOrDefault(p => p.Name == name) ?? throw new ArgumentException("No document property is named " + name + ".")
            : Items[Convert.ToInt32(Index) - 1];

        public IEnumerator GetEnumerator() => Items.ToList().GetEnumerator();
    }

    public class DocumentPropertyObject : DocumentProperty
    {
        public MsoDocProperties Type { get; set; } = MsoDocProperties.msoPropertyTypeString;

        public dynamic Value { get; set; }

        public string Name { get; set; }
    }

    public class PageSetupObject : PageSetupBase
    {
        public override float SlideWidth { get; set; } = 960;

        public override float SlideHeight { get; set; } = 540;
    }

    public class SlidesObject : SlidesBase
    {
        private readonly PresentationObject _presentation;
        private int _nextId = 256;

        public SlidesObject(PresentationObject presentation)
        {
            _presentation = presentation;
        }

        public List<SlideObject> Items { get; } = new List<SlideObject>();

        public SlideObject AddSlide(string name)
        {
            var slide = new SlideObject(_presentation, _nextId++) { Name = name ?? "Slide" + (Items.Count + 1) };
            Items.Add(slide);
            return slide;
        }

        public int IndexOf(SlideObject slide) => Items.IndexOf(slide) + 1;

        public override int Count => Items.Count;

        public override PP.Slide Item(object Index) => Index is string name ? Items.First(s => s.Name == name) : Items[Convert.ToInt32(Index) - 1];

        [System.Runtime.CompilerServices.IndexerName("_Default")]

        public override PP.Slide this[object Index] => Item(Index);

        public override IEnumerator GetEnumerator() => Items.GetEnumerator();

        /// <summary>A new slide at the given place (1 is the first), on the given layout.</summary>
        public override PP.Slide AddSlide(int Index, PP.CustomLayout pCustomLayout)
        {
            var slide = AddSlide(null);
            Items.Remove(slide);
            Items.Insert(Index - 1, slide);
            slide.CustomLayout = pCustomLayout;
            return slide;
        }

        /// <summary>
        /// Slides SlideStart..SlideEnd (-1: the last) of a .pptx, read over its Open XML parts, put after
        /// slide Index with their shapes' names, positions, sizes (EMU to points) and text; the number inserted.
        /// </summary>
        public override int InsertFromFile(string FileName, int Index, int SlideStart = 1, int SlideEnd = -1)
        {
            using (var document = PresentationDocument.Open(FileName, false))
            {
                var part = document.PresentationPart;
                var parts = part.Presentation.SlideIdList.Elements<P.SlideId>().Select(id => (SlidePart)part.GetPartById(id.RelationshipId)).ToList();
                var chosen = parts.Skip(SlideStart - 1).Take((SlideEnd == -1 ? parts.Count : SlideEnd) - SlideStart + 1).ToList();
                foreach (var slidePart in chosen)
                {
                    var slide = AddSlide(null);
                    Items.Remove(slide);
                    Items.Insert(Index++, slide);
                    foreach (var shape in slidePart.Slide.CommonSlideData.ShapeTree.Elements<P.Shape>())
                    {
                        var box = shape.ShapeProperties?.Transform2D;
                        var textBox = shape.NonVisualShapeProperties?.NonVisualShapeDrawingProperties?.TextBox?.Value == true;
                        slide.ShapeList.AddNew(textBox ? MsoShapeType.msoTextBox : MsoShapeType.msoAutoShape, MsoAutoShapeType.msoShapeRectangle,
                            (box?.Offset?.X ?? 0) / 12700f, (box?.Offset?.Y ?? 0) / 12700f, (box?.Extents?.Cx ?? 0) / 12700f, (box?.Extents?.Cy ?? 0) / 12700f,
                            shape.NonVisualShapeProperties?.NonVisualDrawingProperties?.Name?.Value).TextFrame.TextRange.Text =
                            string.Join("\r", shape.TextBody?.Elements<A.Paragraph>().Select(p => string.Concat(p.Descendants<A.Text>().Select(t => t.Text))) ?? new string[0]);
                    }
                }
                return chosen.Count;
            }
        }
    }

    public class SlideObject : SlideBase
    {
        private readonly PresentationObject _presentation;
        private readonly int _id;

        public SlideObject(PresentationObject presentation, int id)
        {
            _presentation = presentation;
            _id = id;
            ShapeList = new ShapesObject(this);
            CustomLayout = new CustomLayoutObject(presentation.MainDesign, null) { Name = "Blank" };
        }

        public ShapesObject ShapeList { get; }

        public TagsObject TagList { get; } = new TagsObject();

        /// <summary>The slide's own footer, slide number, date and header, each hidden until shown.</summary>
        public override PP.HeadersFooters HeadersFooters { get; } = new HeadersFootersObject();

        /// <summary>How the slide comes in during the show: no effect and shown, until set.</summary>
        public override PP.SlideShowTransition SlideShowTransition { get; } = new SlideShowTransitionObject();

        public CommentsObject CommentList { get; } = new CommentsObject();

        public override PP.Comments Comments => CommentList;

        /// <summary>The section the slide was put in, if any (see SectionPropertiesObject).</summary>
        public SectionObject Section { get; set; }

        public override string Name { get; set; }

        public override int SlideID => _id;

        public override int SlideIndex => _presentation.SlideList.IndexOf(this);

        public override int SlideNumber => SlideIndex;

        public override PP.Shapes Shapes => ShapeList;

        public override PP.Tags Tags => TagList;

        public override PP.Hyperlinks Hyperlinks => new HyperlinksObject(ShapeList.Items);

        /// <summary>The slide's animation: its main sequence of effects (none until a job adds them).</summary>
        public SequenceObject Sequence { get; } = new SequenceObject();

        public override PP.TimeLine TimeLine => Sequence;

        public override dynamic Parent => _presentation;

        public override PP.Application Application => _presentation.App;

        public override void Select()
        {
            _presentation.App.Window.SelectSlide(this);
        }

        public override void Delete()
        {
            _presentation.SlideList.Items.Remove(this);
        }

        /// <summary>A new slide is on a blank layout of the presentation's design.</summary>
        public override PP.CustomLayout CustomLayout { get; set; }

        /// <summary>A slide follows the presentation's one design.</summary>
        public override PP.Design Design { get => _presentation.MainDesign; set => throw new NotSupportedException(); }

        public override PP.Master Master => _presentation.MainDesign.Master;

        /// <summary>
        /// The slide's background: a shape of its own the slide's size, not among its shapes, filled white
        /// (a new presentation's background) until set.
        /// </summary>
        public override PP.ShapeRange Background => new ShapeRangeObject(new[] { BackgroundShape });

        public ShapeObject BackgroundShape => _background ?? (_background = NewBackground());

        private ShapeObject _background;

        private ShapeObject NewBackground()
        {
            var background = new ShapesObject(this).AddNew(MsoShapeType.msoAutoShape, MsoAutoShapeType.msoShapeRectangle, 0, 0, _presentation.Page.SlideWidth, _presentation.Page.SlideHeight, "Background");
            background.FillFormat.Fore.RGB = 0xFFFFFF;
            return background;
        }

        /// <summary>The slide's notes page, a slide of its own holding the notes' shapes.</summary>
        public SlideObject Notes => _notes ?? (_notes = new SlideObject(_presentation, 0));

        private SlideObject _notes;

        public override PP.SlideRange NotesPage => new SlideRangeObject(new[] { Notes });

        /// <summary>A blank picture of the slide, of the size asked (the slide's by default).</summary>
        public override void Export(string FileName, string FilterName, int ScaleWidth = 0, int ScaleHeight = 0)
        {
            using (var picture = new System.Drawing.Bitmap(ScaleWidth > 0 ? ScaleWidth : (int)_presentation.Page.SlideWidth, ScaleHeight > 0 ? ScaleHeight : (int)_presentation.Page.SlideHeight))
                picture.Save(FileName, System.Drawing.Imaging.ImageFormat.Png);
        }
    }

    public class HeadersFootersObject : PP.HeadersFooters
    {
        public PP.HeaderFooter SlideNumber { get; } = new HeaderFooterObject();

        public PP.HeaderFooter Footer { get; } = new HeaderFooterObject();

        public PP.HeaderFooter DateAndTime { get; } = new HeaderFooterObject();

        public PP.HeaderFooter Header { get; } = new HeaderFooterObject();

        public void Clear() => throw new NotSupportedException();
    }

    public class HeaderFooterObject : PP.HeaderFooter
    {
        public MsoTriState Visible { get; set; } = MsoTriState.msoFalse;
    }

    /// <summary>A slide's comments, in the order they were added.</summary>
    public class CommentsObject : PP.Comments
    {
        public List<CommentObject> Items { get; } = new List<CommentObject>();

        public CommentObject AddComment(string text)
        {
            var comment = new CommentObject(this, text);
            Items.Add(comment);
            return comment;
        }

        public int Count => Items.Count;

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public PP.Comment this[int index] => Items[index - 1];

        public IEnumerator GetEnumerator() => Items.ToList().GetEnumerator();
    }

    public class CommentObject : PP.Comment
    {
        private readonly CommentsObject _comments;

        public CommentObject(CommentsObject comments, string text)
        {
            _comments = comments;
            Text = text;
        }

        public string Text { get; }

        public void Delete() => _comments.Items.Remove(this);
    }

    public class SlideShowTransitionObject : PP.SlideShowTransition
    {
        public PP.PpEntryEffect EntryEffect { get; set; } = PP.PpEntryEffect.ppEffectNone;

        public MsoTriState Hidden { get; set; } = MsoTriState.msoFalse;
    }

    public class ShapesObject : ShapesBase
    {
        private readonly SlideObject _slide;
        private int _nextId = 2;

        public ShapesObject(SlideObject slide)
        {
            _slide = slide;
        }

        public List<ShapeObject> Items { get; } = new List<ShapeObject>();

        public ShapeObject AddNew(MsoShapeType type, MsoAutoShapeType autoShapeType, float left, float top, float width, float height, string name = null)
        {
            var id = _nextId++;
            var shape = new ShapeObject(_slide, this, id, type)
            {
                AutoShapeType = autoShapeType,
                Left = left,
                Top = top,
                Width = width,
                Height = height,
                Name = name ?? (type == MsoShapeType.msoTextBox ? "TextBox " : "Rectangle ") + id,
            };
            Items.Add(shape);
            return shape;
        }

        public override int Count => Items.Count;

        /// <summary>PowerPoint refuses an unknown name as an invalid argument.</summary>
        public override PP.Shape Item(object Index) => Index is string name ? Items.FirstOrDefault(s => s.Name == name) ?? throw new ArgumentException("No shape is named " + name + ".")
            : Items[Convert.ToInt32(Index) - 1];

        [System.Runtime.CompilerServices.IndexerName("_Default")]

        public override PP.Shape this[object Index] => Item(Index);

        public override IEnumerator GetEnumerator() => Items.GetEnumerator();

        public override PP.Shape AddShape(MsoAutoShapeType Type, float Left, float Top, float Width, float Height) => AddNew(MsoShapeType.msoAutoShape, Type, Left, Top, Width, Height);

        public override PP.Shape AddTextbox(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height) => AddNew(MsoShapeType.msoTextBox, MsoAutoShapeType.msoShapeRectangle, Left, Top, Width, Height);

        public override PP.Shape AddLine(float BeginX, float BeginY, float EndX, float EndY) => AddNew(MsoShapeType.msoLine, MsoAutoShapeType.msoShapeNotPrimitive, BeginX, BeginY, EndX - BeginX, EndY - BeginY, "Straight Connector " + _nextId);

        public override PP.ShapeRange Range(object Index = null)
        {
            if (Index == null) return new ShapeRangeObject(Items);
            var keys = Index is Array array ? array.Cast<object>() : new[] { Index };
            return new ShapeRangeObject(keys.Select(k => (ShapeObject)Item(k)).ToList());
        }

        /// <summary>The slide's title (its title placeholder), if it has one.</summary>
        public ShapeObject TitleShape { get; set; }

        public override MsoTriState HasTitle => TitleShape != null ? MsoTriState.msoTrue : MsoTriState.msoFalse;

        public override PP.Shape Title => TitleShape ?? throw new InvalidOperationException("The slide has no title.");

        /// <summary>A picture from a file, at its own size (one point a pixel; a metafile's, the shape's it was exported from) unless a size is given.</summary>
        public override PP.Shape AddPicture(string FileName, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width = -1f, float Height = -1f)
        {
            if (StandInMetafile.Read(FileName) is { } metafile)
            {
                var drawing = AddNew(MsoShapeType.msoPicture, MsoAutoShapeType.msoShapeRectangle, Left, Top, Width < 0 ? metafile.Width : Width, Height < 0 ? metafile.Height : Height);
                drawing.OriginalSize = (metafile.Width, metafile.Height);
                drawing.MetafileRunColors = metafile.RunColors;
                return drawing;
            }
            using (var image = System.Drawing.Image.FromFile(FileName))
            {
                var picture = AddNew(MsoShapeType.msoPicture, MsoAutoShapeType.msoShapeRectangle, Left, Top, Width < 0 ? image.Width : Width, Height < 0 ? image.Height : Height);
                picture.OriginalSize = (image.Width, image.Height);
                return picture;
            }
        }

        /// <summary>A placeholder of the given type, at the place and of the size given.</summary>
        public override PP.Shape AddPlaceholder(PP.PpPlaceholderType Type, float Left = -1f, float Top = -1f, float Width = -1f, float Height = -1f)
        {
            var placeholder = AddNew(MsoShapeType.msoPlaceholder, MsoAutoShapeType.msoShapeRectangle, Left, Top, Width, Height, "Placeholder " + _nextId);
            placeholder.PlaceholderType = Type;
            return placeholder;
        }

        /// <summary>The slide's placeholders: its shapes of placeholder type.</summary>
        public override PP.Placeholders Placeholders => new PlaceholdersObject(Items.Where(s => s.Type == MsoShapeType.msoPlaceholder).ToList());
    }

    public class ShapeObject : ShapeBase
    {
        private readonly SlideObject _slide;
        private readonly ShapesObject _shapes;
        private readonly int _id;
        private readonly MsoShapeType _type;

        public ShapeObject(SlideObject slide, ShapesObject shapes, int id, MsoShapeType type)
        {
            _slide = slide;
            _shapes = shapes;
            _id = id;
            _type = type;
            Frame = new TextFrameObject(this);
        }

        public TextFrameObject Frame { get; }

        public FillFormatObject FillFormat { get; } = new FillFormatObject();

        public LineFormatObject LineFormat { get; } = new LineFormatObject();

        public TagsObject TagList { get; } = new TagsObject();

        public override string Name { get; set; }

        public override int Id => _id;

        public override MsoShapeType Type => _type;

        public override MsoAutoShapeType AutoShapeType { get; set; }

        /// <summary>A placeholder's type (title, body, ...).</summary>
        public PP.PpPlaceholderType PlaceholderType { get; set; }

        public override PP.PlaceholderFormat PlaceholderFormat => _type == MsoShapeType.msoPlaceholder ? new PlaceholderFormatObject(this) : throw new InvalidOperationException("This shape is not a placeholder.");

        public override float Left { get; set; }

        public override float Top { get; set; }

        public override float Width { get; set; }

        public override float Height { get; set; }

        public override float Rotation { get; set; }

        public override MsoTriState Visible { get; set; } = MsoTriState.msoTrue;

        public override MsoTriState LockAspectRatio { get; set; } = MsoTriState.msoFalse;

        public override string AlternativeText { get; set; } = "";

        public override MsoTriState HasTextFrame => _type == MsoShapeType.msoLine ? MsoTriState.msoFalse : MsoTriState.msoTrue;

        public override MsoTriState HasChart => MsoTriState.msoFalse;

        public override MsoTriState HasTable => MsoTriState.msoFalse;

        public override MsoTriState HasSmartArt => MsoTriState.msoFalse;

        public override PP.TextFrame TextFrame => Frame;

        public override PP.FillFormat Fill => FillFormat;

        public override PP.LineFormat Line => LineFormat;

        public override PP.Tags Tags => TagList;

        public override dynamic Parent => _slide;

        public override int ZOrderPosition => _shapes.Items.IndexOf(this) + 1;

        /// <summary>The shape goes with its animation effects.</summary>
        public override void Delete()
        {
            _shapes.Items.Remove(this);
            _slide?.Sequence.Items.RemoveAll(e => e.Shape == this);
        }

        public override void Select(MsoTriState Replace = MsoTriState.msoTrue)
        {
            Window.SelectShape(this, Replace != MsoTriState.msoFalse);
        }

        /// <summary>Keeps the shape's effects (their timings), in sequence order, for ApplyAnimation.</summary>
        public override void PickupAnimation()
        {
            ((PresentationObject)_slide.Parent).App.PickedAnimation = _slide.Sequence.Items.Where(e => e.Shape == this).ToList();
        }

        /// <summary>The effects picked up replace the shape's own: copies on this shape, appended to the main sequence.</summary>
        public override void ApplyAnimation()
        {
            var picked = ((PresentationObject)_slide.Parent).App.PickedAnimation;
            _slide.Sequence.Items.RemoveAll(e => e.Shape == this);
            foreach (var effect in picked) _slide.Sequence.AddEffect(this, effect.TimingObject.Duration, effect.TimingObject.TriggerDelayTime);
        }

        /// <summary>Selects part of the shape's text (0-based start) in the window.</summary>
        public void SelectText(int start, int length) => Window.SelectText(this, start, length);

        private DocumentWindowObject Window => ((PresentationObject)_slide.Parent).App.Window;

        public override void ZOrder(MsoZOrderCmd ZOrderCmd)
        {
            var items = _shapes.Items;
            var index = items.IndexOf(this);
            items.RemoveAt(index);
            switch (ZOrderCmd)
            {
                case MsoZOrderCmd.msoBringToFront: items.Add(this); break;
                case MsoZOrderCmd.msoSendToBack: items.Insert(0, this); break;
                case MsoZOrderCmd.msoBringForward: items.Insert(Math.Min(index + 1, items.Count), this); break;
                default: items.Insert(Math.Max(index - 1, 0), this); break;
            }
        }

        public override PP.TextFrame2 TextFrame2 => _frame2 ?? (_frame2 = new TextFrame2Object(Frame));

        private TextFrame2Object _frame2;

        /// <summary>A group's shapes, taken off the slide when grouped.</summary>
        public List<ShapeObject> Members { get; } = new List<ShapeObject>();

        /// <summary>As PowerPoint gives them, a group's items are its leaf shapes: a nested group's members stand in its place.</summary>
        public override PP.GroupShapes GroupItems => _type == MsoShapeType.msoGroup
            ? new GroupShapesObject(Members.SelectMany(m => m.Type == MsoShapeType.msoGroup ? ((GroupShapesObject)m.GroupItems).Items : new List<ShapeObject> { m }).ToList())
            : throw new InvalidOperationException("This shape is not a group.");

        /// <summary>A copy of the shape (geometry, text and its font, fill and line colours) put on top, 10 points lower and to the right, as PowerPoint places it.</summary>
        public override PP.ShapeRange Duplicate()
        {
            var copy = _shapes.AddNew(_type, AutoShapeType, Left + 10, Top + 10, Width, Height);
            copy.Frame.Range.Text = Frame.Range.Text;
            Frame.Range.FontFormat.CopyTo(copy.Frame.Range.FontFormat);
            copy.FillFormat.Fore.RGB = FillFormat.Fore.RGB;
            copy.LineFormat.Fore.RGB = LineFormat.Fore.RGB;
            return new ShapeRangeObject(new[] { copy });
        }

        /// <summary>The colours of the text runs of the metafile (the stand-in's) a picture was inserted from; null for other shapes.</summary>
        public List<int> MetafileRunColors { get; set; }

        /// <summary>The shape drawn into a metafile (the stand-in's, see StandInMetafile); no other format is drawn here.</summary>
        public override void Export(string PathName, PP.PpShapeFormat Filter, int ScaleWidth = 0, int ScaleHeight = 0, PP.PpExportMode ExportMode = PP.PpExportMode.ppRelativeToSlide)
        {
            if (Filter != PP.PpShapeFormat.ppShapeFormatEMF) throw new NotSupportedException();
            StandInMetafile.Write(PathName, this);
        }

        /// <summary>
        /// A group gives back its shapes in its place; a metafile's picture becomes, in its place, a group of
        /// drawing objects: one freeform per run of the text drawn, filled with the run's colour, where the picture is.
        /// </summary>
        public override PP.ShapeRange Ungroup()
        {
            var index = _shapes.Items.IndexOf(this);
            if (_type == MsoShapeType.msoGroup)
            {
                _shapes.Items.RemoveAt(index);
                _shapes.Items.InsertRange(index, Members);
                return new ShapeRangeObject(Members);
            }
            if (MetafileRunColors == null) throw new InvalidOperationException("This shape cannot be ungrouped.");
            var pieces = MetafileRunColors.Select(rgb =>
            {
                var piece = _shapes.AddNew(MsoShapeType.msoFreeform, MsoAutoShapeType.msoShapeNotPrimitive, Left, Top, Width, Height);
                piece.Name = "Freeform " + piece.Id;
                piece.FillFormat.Fore.RGB = rgb;
                return piece;
            }).ToList();
            var group = (ShapeObject)new ShapeRangeObject(pieces).Group();
            _shapes.Items.Remove(group);
            _shapes.Items[index] = group;
            return new ShapeRangeObject(new[] { group });
        }

        /// <summary>The values of the shape's adjustment handles: the stand-in's shapes (rectangles, ovals, lines, text boxes, pictures, placeholders) have none.</summary>
        public List<float> AdjustmentValues { get; } = new List<float>();

        public override PP.Adjustments Adjustments => new AdjustmentsObject(AdjustmentValues);

        public override PP.ActionSettings ActionSettings { get; } = new ActionSettingsObject();

        public override PP.ThreeDFormat ThreeD { get; } = new ThreeDFormatObject();

        public override PP.ShadowFormat Shadow { get; } = new ShadowFormatObject();

        public EffectFormatObject Effects { get; } = new EffectFormatObject();

        public override GlowFormat Glow => Effects;

        public override SoftEdgeFormat SoftEdge => Effects;

        public override ReflectionFormat Reflection => Effects;

        /// <summary>A picture's own size, which scaling relative to the original size starts from.</summary>
        public (float Width, float Height) OriginalSize { get; set; }

        public override void ScaleHeight(float Factor, MsoTriState RelativeToOriginalSize, MsoScaleFrom fScale = MsoScaleFrom.msoScaleFromTopLeft) =>
            Height = Factor * (RelativeToOriginalSize == MsoTriState.msoTrue ? OriginalSize.Height : Height);

        public override void ScaleWidth(float Factor, MsoTriState RelativeToOriginalSize, MsoScaleFrom fScale = MsoScaleFrom.msoScaleFromTopLeft) =>
            Width = Factor * (RelativeToOriginalSize == MsoTriState.msoTrue ? OriginalSize.Width : Width);
    }

    public class ShapeRangeObject : ShapeRangeBase
    {
        public ShapeRangeObject(IList<ShapeObject> shapes)
        {
            Items = shapes.ToList();
        }

        public List<ShapeObject> Items { get; }

        public override int Count => Items.Count;

        public override PP.Shape Item(object Index) => Index is string name ? Items.First(s => s.Name == name) : Items[Convert.ToInt32(Index) - 1];

        [System.Runtime.CompilerServices.IndexerName("_Default")]

        public override PP.Shape this[object Index] => Item(Index);

        public override IEnumerator GetEnumerator() => Items.GetEnumerator();

        public override string Name
        {
            get => Items.Count == 1 ? Items[0].Name : throw new NotSupportedException();
            set { foreach (var shape in Items) shape.Name = value; }
        }

        /// <summary>The fill of a range of one shape (the only one the jobs read).</summary>
        public override PP.FillFormat Fill => Items.Count == 1 ? Items[0].Fill : throw new NotSupportedException();

        public override void Delete()
        {
            foreach (var shape in Items.ToList()) shape.Delete();
        }

        /// <summary>Each shape ungrouped (see ShapeObject.Ungroup): the shapes they give, together.</summary>
        public override PP.ShapeRange Ungroup() => new ShapeRangeObject(Items.SelectMany(s => ((ShapeRangeObject)s.Ungroup()).Items).ToList());

        /// <summary>Groups the range's shapes: the group takes the place of the topmost one and spans them all.</summary>
        public override PP.Shape Group()
        {
            var shapes = ((SlideObject)Items[0].Parent).ShapeList;
            var left = Items.Min(s => s.Left);
            var top = Items.Min(s => s.Top);
            var group = shapes.AddNew(MsoShapeType.msoGroup, MsoAutoShapeType.msoShapeNotPrimitive, left, top,
                Items.Max(s => s.Left + s.Width) - left, Items.Max(s => s.Top + s.Height) - top, "Group " + (shapes.Count + 2));
            group.Members.AddRange(Items.OrderBy(s => s.ZOrderPosition));
            shapes.Items.RemoveAll(Items.Contains);
            return group;
        }

        public override void Select(MsoTriState Replace = MsoTriState.msoTrue)
        {
            for (var i = 0; i < Items.Count; i++) Items[i].Select(i == 0 ? Replace : MsoTriState.msoFalse);
        }
    }

    public class SlideRangeObject : SlideRangeBase
    {
        public SlideRangeObject(IList<SlideObject> slides)
        {
            Items = slides.ToList();
        }

        public List<SlideObject> Items { get; }

        public override int Count => Items.Count;

        public override PP.Slide Item(object Index) => Items[Convert.ToInt32(Index) - 1];

        [System.Runtime.CompilerServices.IndexerName("_Default")]

        public override PP.Slide this[object Index] => Item(Index);

        public override IEnumerator GetEnumerator() => Items.GetEnumerator();

        /// <summary>The shapes of a range of one slide (PowerPoint refuses it for several).</summary>
        public override PP.Shapes Shapes => Items.Count == 1 ? Items[0].Shapes : throw new InvalidOperationException("The range holds several slides.");
    }

    public class TextFrameObject : TextFrameBase
    {
        private readonly ShapeObject _shape;

        public TextFrameObject(ShapeObject shape)
        {
            _shape = shape;
            Range = new TextRangeObject(this);
        }

        public TextRangeObject Range { get; }

        public override PP.TextRange TextRange => Range;

        public override MsoTriState HasText => string.IsNullOrEmpty(Range.Text) ? MsoTriState.msoFalse : MsoTriState.msoTrue;

        public override dynamic Parent => _shape;

        public override MsoTriState WordWrap { get; set; } = MsoTriState.msoTrue;

        public override float MarginLeft { get; set; } = 7.2f;

        public override float MarginRight { get; set; } = 7.2f;

        public override float MarginTop { get; set; } = 3.6f;

        public override float MarginBottom { get; set; } = 3.6f;

        public override MsoVerticalAnchor VerticalAnchor { get; set; } = MsoVerticalAnchor.msoAnchorTop;

        public override MsoHorizontalAnchor HorizontalAnchor { get; set; } = MsoHorizontalAnchor.msoAnchorNone;

        public override PP.Ruler Ruler { get; } = new RulerObject();
    }

    public class TextRangeObject : TextRangeBase
    {
        private readonly TextFrameObject _frame;

        public TextRangeObject(TextFrameObject frame)
        {
            _frame = frame;
        }

        public FontObject FontFormat { get; } = new FontObject();

        public override string Text { get; set; } = "";

        public override int Length => Text.Length;

        public override int Start => 1;

        public override PP.Font Font => FontFormat;

        public override dynamic Parent => _frame;

        public override PP.TextRange InsertAfter(string NewText = "")
        {
            Text += NewText;
            return this;
        }

        public override PP.TextRange Replace(string FindWhat, string ReplaceWhat, int After = 0, MsoTriState MatchCase = MsoTriState.msoFalse, MsoTriState WholeWords = MsoTriState.msoFalse)
        {
            var index = Text.IndexOf(FindWhat, After, MatchCase == MsoTriState.msoFalse ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
            if (index < 0) return null;
            Text = Text.Substring(0, index) + ReplaceWhat + Text.Substring(index + FindWhat.Length);
            return this;
        }

        public override PP.ParagraphFormat ParagraphFormat { get; } = new ParagraphFormatObject();

        public override MsoLanguageID LanguageID { get; set; } = MsoLanguageID.msoLanguageIDEnglishUS;

        /// <summary>The text is one run of one format: a range of it counts one, an empty one none.</summary>
        public override int Count => Text.Length > 0 ? 1 : 0;

        public override PP.TextRange Runs(int Start = -1, int Length = -1) => this;

        /// <summary>The text's one run's click and mouse-over actions, each with its hyperlink.</summary>
        public override PP.ActionSettings ActionSettings { get; } = new ActionSettingsObject();

        /// <summary>The range's runs: the one run of its text, none when empty.</summary>
        public override IEnumerator GetEnumerator() => (Count > 0 ? new[] { this } : new TextRangeObject[0]).GetEnumerator();

        /// <summary>Paragraphs Start.. of the text (1 is the first; -1: all), Length of them (-1: one), as a part of it.</summary>
        public override PP.TextRange Paragraphs(int Start = -1, int Length = -1) => SelectedTextObject.Of(this, SelectedTextObject.ParagraphsOf(Text), Start, Length);

        /// <summary>The click hyperlinks set on parts of the text: the part's text and the link's sub-address.</summary>
        public Dictionary<string, string> Links { get; } = new Dictionary<string, string>();

        public override PP.TextRange Find(string FindWhat, int After = 0, MsoTriState MatchCase = MsoTriState.msoFalse, MsoTriState WholeWords = MsoTriState.msoFalse)
        {
            var index = Text.IndexOf(FindWhat, After, MatchCase == MsoTriState.msoFalse ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
            return index < 0 ? null : new TextPartObject(this, FindWhat, index);
        }

        /// <summary>The clipboard format under which a copied text keeps its font (the stand-in's own).</summary>
        public const string ClipboardFormat = "OfficeStandIn.PowerPoint.TextRange";

        /// <summary>Puts the text on the (WPF) clipboard, as text and, under the stand-in's format, as a copy with its font, which Paste reads.</summary>
        public override PP.TextRange Copy()
        {
            var copy = new TextRangeObject(null) { Text = Text };
            FontFormat.CopyTo(copy.FontFormat);
            var data = new System.Windows.DataObject();
            data.SetData(System.Windows.DataFormats.Text, Text);
            data.SetData(System.Windows.DataFormats.UnicodeText, Text);
            data.SetData(ClipboardFormat, copy);
            System.Windows.Clipboard.SetDataObject(data);
            return this;
        }

        /// <summary>The text copied from a slide replaces this one, with its font.</summary>
        public override PP.TextRange Paste()
        {
            var copied = System.Windows.Clipboard.GetData(ClipboardFormat) as TextRangeObject ?? throw new InvalidOperationException("The clipboard holds no text copied from a slide.");
            Text = copied.Text;
            copied.FontFormat.CopyTo(FontFormat);
            return this;
        }
    }

    /// <summary>
    /// The paragraphs' format of a text range: alignment, spacing and reading direction (left to
    /// right by default, as Office's).
    /// </summary>
    public class ParagraphFormatObject : PP.ParagraphFormat
    {
        public PP.PpParagraphAlignment Alignment { get; set; } = PP.PpParagraphAlignment.ppAlignLeft;
        public PP.BulletFormat Bullet { get; } = new BulletFormatObject();
        public MsoTriState LineRuleAfter { get; set; } = MsoTriState.msoTrue;
        public MsoTriState LineRuleBefore { get; set; } = MsoTriState.msoTrue;
        public MsoTriState LineRuleWithin { get; set; } = MsoTriState.msoTrue;
        public float SpaceAfter { get; set; }
        public float SpaceBefore { get; set; }
        public float SpaceWithin { get; set; } = 1f;
        public PP.PpDirection TextDirection { get; set; } = PP.PpDirection.ppDirectionLeftToRight;
    }

    public class FontObject : FontBase
    {
        public ColorFormatObject ColorFormat { get; } = new ColorFormatObject();

        /// <summary>Whether the text is struck through (read and set through the newer font).</summary>
        public MsoTriState StrikeThrough { get; set; } = MsoTriState.msoFalse;

        public override string Name { get; set; } = "Calibri";

        public override float Size { get; set; } = 18;

        public override MsoTriState Bold { get; set; } = MsoTriState.msoFalse;

        public override MsoTriState Italic { get; set; } = MsoTriState.msoFalse;

        public override MsoTriState Underline { get; set; } = MsoTriState.msoFalse;

        public override PP.ColorFormat Color => ColorFormat;

        /// <summary>The text's outline (TextFrame2's Font.Line).</summary>
        public TextOutlineObject Outline { get; } = new TextOutlineObject();

        /// <summary>The text's highlight colour, null while it has none.</summary>
        public int? HighlightRgb { get; set; }

        /// <summary>The transparency of the text's fill (0: opaque).</summary>
        public float FillTransparency { get; set; }

        /// <summary>Shown in capitals and in small capitals (TextFrame2's Font.Allcaps, Smallcaps), the text itself unchanged.</summary>
        public MsoTriState Allcaps { get; set; } = MsoTriState.msoFalse;

        public MsoTriState Smallcaps { get; set; } = MsoTriState.msoFalse;

        /// <summary>The space added between characters, in points (TextFrame2's Font.Spacing).</summary>
        public float Spacing { get; set; }

        /// <summary>Raised (1), lowered (-1) or on the line (0): superscript and subscript exclude each other, as in PowerPoint.</summary>
        private int _baseline;

        public override MsoTriState Superscript
        {
            get => _baseline > 0 ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            set => _baseline = value == MsoTriState.msoTrue ? 1 : System.Math.Min(_baseline, 0);
        }

        public override MsoTriState Subscript
        {
            get => _baseline < 0 ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            set => _baseline = value == MsoTriState.msoTrue ? -1 : System.Math.Max(_baseline, 0);
        }

        /// <summary>Gives another text this font: its name, size, styles, colour, outline and effects.</summary>
        public void CopyTo(FontObject target)
        {
            (target.Name, target.Size, target.Bold, target.Italic, target.Underline) = (Name, Size, Bold, Italic, Underline);
            (target.ColorFormat.RGB, target.ColorFormat.ObjectThemeColor) = (ColorFormat.RGB, ColorFormat.ObjectThemeColor);
            (target.Outline.Visible, target.Outline.Weight, target.Outline.Color.RGB) = (Outline.Visible, Outline.Weight, Outline.Color.RGB);
            (target.HighlightRgb, target.FillTransparency, target.Allcaps, target.Smallcaps, target.Spacing, target._baseline) = (HighlightRgb, FillTransparency, Allcaps, Smallcaps, Spacing, _baseline);
        }
    }

    public class ColorFormatObject : ColorFormatBase
    {
        private int _rgb;

        public override int RGB
        {
            get => _rgb;
            set
            {
                _rgb = value;
                ObjectThemeColor = MsoThemeColorIndex.msoNotThemeColor;
            }
        }

        public override MsoThemeColorIndex ObjectThemeColor { get; set; }

        public override MsoColorType Type => MsoColorType.msoColorTypeRGB;

        /// <summary>The colour is its RGB as set, neither lightened nor darkened.</summary>
        public override float Brightness => 0;

        public override float TintAndShade => 0;
    }

    public class FillFormatObject : FillFormatBase
    {
        public ColorFormatObject Fore { get; } = new ColorFormatObject();

        public override PP.ColorFormat ForeColor { get => Fore; set => Fore.RGB = value.RGB; }

        public override MsoTriState Visible { get; set; } = MsoTriState.msoTrue;

        public override float Transparency { get; set; }

        public override MsoFillType Type => MsoFillType.msoFillSolid;

        public override void Solid()
        {
            Visible = MsoTriState.msoTrue;
        }

        public ColorFormatObject Back { get; } = new ColorFormatObject();

        public override PP.ColorFormat BackColor => Back;
    }

    public class LineFormatObject : LineFormatBase
    {
        public ColorFormatObject Fore { get; } = new ColorFormatObject();

        public override PP.ColorFormat ForeColor { get => Fore; set => Fore.RGB = value.RGB; }

        public override MsoTriState Visible { get; set; } = MsoTriState.msoTrue;

        public override float Weight { get; set; } = 0.75f;

        public override float Transparency { get; set; }

        public override MsoLineDashStyle DashStyle { get; set; } = MsoLineDashStyle.msoLineSolid;

        public override MsoArrowheadStyle BeginArrowheadStyle { get; set; } = MsoArrowheadStyle.msoArrowheadNone;

        public override MsoArrowheadStyle EndArrowheadStyle { get; set; } = MsoArrowheadStyle.msoArrowheadNone;

        public override MsoLineStyle Style { get; set; } = MsoLineStyle.msoLineSingle;

        public ColorFormatObject Back { get; } = new ColorFormatObject();

        public override PP.ColorFormat BackColor => Back;
    }

    public class TagsObject : TagsBase
    {
        public List<KeyValuePair<string, string>> Items { get; } = new List<KeyValuePair<string, string>>();

        public override int Count => Items.Count;

        public override void Add(string Name, string Value)
        {
            Delete(Name);
            Items.Add(new KeyValuePair<string, string>(Name.ToUpperInvariant(), Value));
        }

        public override void Delete(string Name)
        {
            Items.RemoveAll(t => string.Equals(t.Key, Name, StringComparison.OrdinalIgnoreCase));
        }

        public override string Name(int Index) => Items[Index - 1].Key;

        public override string Value(int Index) => Items[Index - 1].Value;

        /// <summary>PowerPoint answers an empty string for a tag that is not there.</summary>
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public override string this[string Name] => Items.FirstOrDefault(t => string.Equals(t.Key, Name, StringComparison.OrdinalIgnoreCase)).Value ?? "";
    }

    public class DocumentWindowObject : DocumentWindowBase
    {
        private readonly PowerPointApplication _application;

        public DocumentWindowObject(PowerPointApplication application)
        {
            _application = application;
            Current = new SelectionObject();
        }

        public SelectionObject Current { get; private set; }

        public override PP.Selection Selection => Current;

        // The window shows its slides in the normal view.
        public override PP.Pane ActivePane { get; } = new PaneObject();

        public void SelectSlide(SlideObject slide)
        {
            Current = new SelectionObject { Slides = new List<SlideObject> { slide } };
        }

        public void SelectShape(ShapeObject shape, bool replace)
        {
            var shapes = replace || Current.Shapes == null ? new List<ShapeObject>() : Current.Shapes.ToList();
            if (!shapes.Contains(shape)) shapes.Add(shape);
            Current = new SelectionObject { Slides = new List<SlideObject> { (SlideObject)shape.Parent }, Shapes = shapes };
        }

        /// <summary>Selects part of a shape's text (0-based start): the shape and its slide are the selection's too.</summary>
        public void SelectText(ShapeObject shape, int start, int length)
        {
            SelectShape(shape, true);
            Current.Text = new SelectedTextObject(shape.Frame.Range, start, length);
        }

        /// <summary>
        /// A slide point's place on the screen: the window shows the slide at 100 % with its top left corner
        /// at the screen's, at 96 pixels an inch (72 points).
        /// </summary>
        public override int PointsToScreenPixelsX(float Points) => (int)Math.Round(Points * 96 / 72);

        public override int PointsToScreenPixelsY(float Points) => (int)Math.Round(Points * 96 / 72);

        /// <summary>The window is no native one: its handle is none (0, which Windows reads as the desktop's).</summary>
        public override int HWND => 0;

        /// <summary>The view shows the selected slide, else the active presentation's first.</summary>
        public override PP.View View => new ViewObject(this, _application);
    }

    public class SelectionObject : SelectionBase
    {
        public List<SlideObject> Slides { get; set; }

        public List<ShapeObject> Shapes { get; set; }

        /// <summary>The selected part of a shape's text, or null.</summary>
        public SelectedTextObject Text { get; set; }

        public override void Unselect()
        {
            Shapes = null;
            Text = null;
        }

        public override PP.PpSelectionType Type => Text != null ? PP.PpSelectionType.ppSelectionText : Shapes != null && Shapes.Count > 0 ? PP.PpSelectionType.ppSelectionShapes
            : Slides != null && Slides.Count > 0 ? PP.PpSelectionType.ppSelectionSlides : PP.PpSelectionType.ppSelectionNone;

        public override PP.ShapeRange ShapeRange => new ShapeRangeObject(Shapes ?? new List<ShapeObject>());

        public override PP.SlideRange SlideRange => new SlideRangeObject(Slides ?? new List<SlideObject>());

        /// <summary>The selected text; with none, PowerPoint answers with a COM error.</summary>
        public override PP.TextRange TextRange => Text ?? throw new System.Runtime.InteropServices.COMException("Nothing appropriate is currently selected.");

        public override TextRange2 TextRange2 => throw new System.Runtime.InteropServices.COMException("Nothing appropriate is currently selected.");
    }

    public class PaneObject : PP.Pane
    {
        public PP.PpViewType ViewType => PP.PpViewType.ppViewNormal;
    }

    public class ViewObject : PP.View
    {
        private readonly DocumentWindowObject _window;
        private readonly PowerPointApplication _application;

        public ViewObject(DocumentWindowObject window, PowerPointApplication application)
        {
            _window = window;
            _application = application;
        }

        public dynamic Slide
        {
            get => _window.Current.Slides?.FirstOrDefault() ?? _application.Active?.SlideList.Items.FirstOrDefault();
            set => ((SlideObject)value).Select();
        }

        public void GotoSlide(int Index) => _application.Active.SlideList.Items[Index - 1].Select();
    }

    /// <summary>A shape's adjustment values, 1-based.</summary>
    public class AdjustmentsObject : PP.Adjustments
    {
        private readonly List<float> _values;

        public AdjustmentsObject(List<float> values)
        {
            _values = values;
        }

        public int Count => _values.Count;

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public float this[int Index] { get => _values[Index - 1]; set => _values[Index - 1] = value; }
    }

    public class GroupShapesObject : PP.GroupShapes
    {
        public GroupShapesObject(List<ShapeObject> shapes)
        {
            Items = shapes;
        }

        public List<ShapeObject> Items { get; }

        public int Count => Items.Count;

        public PP.Shape Item(object Index) => Index is string name ? Items.First(s => s.Name == name) : Items[Convert.ToInt32(Index) - 1];

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public PP.Shape this[object Index] => Item(Index);

        public IEnumerator GetEnumerator() => Items.GetEnumerator();
    }
}
