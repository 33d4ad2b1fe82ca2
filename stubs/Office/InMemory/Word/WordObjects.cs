// In-memory stand-in for Word's objects (Microsoft.Office.Interop.Word): a plain application holding
// documents whose content is a text of paragraphs (separated by "\r", as Word's Range.Text gives them).
// Only what the jobs reach is modelled; every other member comes from the generated *Base classes and
// throws NotSupportedException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using WD = Microsoft.Office.Interop.Word;

namespace OfficeStandIn.Word
{
    public class WordApplication : ApplicationBase
    {
        public WordApplication()
        {
            DocumentList = new DocumentsObject(this);
        }

        public DocumentsObject DocumentList { get; }

        public DocumentObject Active { get; set; }

        /// <summary>
        /// With no document open this gives null, whereas Word raises an error when ActiveDocument
        /// is read and no document is open.
        /// </summary>
        public override WD.Document ActiveDocument => Active;

        public override WD.Documents Documents => DocumentList;

        public override string Name => "Microsoft Word";

        public override string Version => "16.0";

        public override bool ScreenUpdating { get; set; } = true;

        public override WD.WdWindowState WindowState { get; set; } = WD.WdWindowState.wdWindowStateNormal;

        /// <summary>
        /// The body is empty, so documents stay open and Active is unchanged; Word closes its
        /// documents, honouring SaveChanges, and exits.
        /// </summary>
        public override void Quit(object SaveChanges = null, object OriginalFormat = null, object RouteDocument = null)
        {
        }

        public OfficeStandIn.Core.CommandBarsObject CommandBarsObject { get; } = new OfficeStandIn.Core.CommandBarsObject();

        public override Microsoft.Office.Core.CommandBars CommandBars => CommandBarsObject;

        public override Microsoft.Office.Core.LanguageSettings LanguageSettings { get; } = new OfficeStandIn.Core.LanguageSettingsObject();

        public override WD.Window ActiveWindow => Active?.WordWindowObject;

        public override WD.Selection Selection => Active?.WordSelectionObject;

        public override string Build => "16.0.0.0";

        public WordUndoRecordObject UndoRecordObject { get; } = new WordUndoRecordObject();

        public override WD.UndoRecord UndoRecord => UndoRecordObject;

        public override event WD.ApplicationEvents4_WindowActivateEventHandler WindowActivate;

        /// <summary>Word shows the active document's window: it is activated (WindowActivate).</summary>
        public void ShowWindow()
        {
            WindowActivate?.Invoke(Active, ActiveWindow);
        }
    }

    /// <summary>Word's custom undo records: the name of each one made, in order; one started while another is open joins it.</summary>
    public class WordUndoRecordObject : WD.UndoRecord
    {
        public List<string> Records { get; } = new List<string>();

        public bool IsRecordingCustomRecord { get; private set; }

        public void StartCustomRecord(string Name = "")
        {
            if (!IsRecordingCustomRecord) Records.Add(Name);
            IsRecordingCustomRecord = true;
        }

        public void EndCustomRecord() => IsRecordingCustomRecord = false;
    }

    public class DocumentsObject : DocumentsBase
    {
        private readonly WordApplication _application;

        public DocumentsObject(WordApplication application)
        {
            _application = application;
        }

        public List<DocumentObject> Items { get; } = new List<DocumentObject>();

        public DocumentObject AddDocument(string name)
        {
            var document = new DocumentObject(_application, name);
            Items.Add(document);
            _application.Active = document;
            return document;
        }

        public override int Count => Items.Count;

        public override IEnumerator GetEnumerator() => Items.GetEnumerator();
    }

    public class DocumentObject : DocumentBase
    {
        private readonly WordApplication _application;
        private readonly string _name;

        public DocumentObject(WordApplication application, string name)
        {
            _application = application;
            _name = name;
            ContentRange = new RangeObject();
        }

        public RangeObject ContentRange { get; }

        public override string Name => _name;

        /// <summary>
        /// FullName here is always the bare name; in Word a saved document's FullName also carries
        /// its folder path.
        /// </summary>
        public override string FullName => _name;

        public override WD.Range Content => ContentRange;

        /// <summary>
        /// All three arguments are ignored and nothing is ever saved; Word honours SaveChanges by
        /// saving, discarding or prompting before it closes.
        /// </summary>
        public override void Close(object SaveChanges = null, object OriginalFormat = null, object RouteDocument = null)
        {
            _application.DocumentList.Items.Remove(this);
            if (_application.Active == this) _application.Active = _application.DocumentList.Items.LastOrDefault();
        }

        private WordShapesObject _shapes;
        private WordSelectionObject _selection;
        private WordWindowObject _window;

        public WordShapesObject ShapesList => _shapes ??= new WordShapesObject(this);

        public WordSelectionObject WordSelectionObject => _selection ??= new WordSelectionObject(this);

        public WordWindowObject WordWindowObject => _window ??= new WordWindowObject(this);

        public override WD.Shapes Shapes => ShapesList;

        /// <summary>The application's command bars, as Word gives them.</summary>
        public override Microsoft.Office.Core.CommandBars CommandBars => _application.CommandBars;

        public WordPageSetupObject PageSetupObject { get; } = new WordPageSetupObject();

        public override WD.PageSetup PageSetup => PageSetupObject;
    }

    public class RangeObject : RangeBase
    {
        public override string Text { get; set; } = "";

        /// <summary>The paragraphs of the text, as Word separates them.</summary>
        public IList<string> Paragraphs => Text.TrimEnd('\r').Split('\r');
    }
}
