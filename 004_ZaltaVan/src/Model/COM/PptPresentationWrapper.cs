/*
 * Exposes one PowerPoint presentation to the add-in by forwarding each member to the interop
 * Presentation held in a ComWrapper, read again on every access. The wrapper owns that COM
 * reference: Dispose releases it, and IsClosed only reports whether it has been released. Close is
 * the path that also shuts the presentation in PowerPoint and tells the IOfficeDocumentNotifiable
 * which document went. Tri-state values are turned into booleans, and window indexes default to
 * the first window.
 */
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Vbe.Interop;
using PuCommon.Model.Contracts;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.COM
{
    /// <summary>
    /// Wraps one PowerPoint presentation behind IPresentationPpt; closing it tells the application
    /// wrapper.
    /// </summary>
    internal sealed partial class PptPresentationWrapper : IPptPresentation
    {
        /// <summary>
        /// The one owner of the COM reference; every member reaches the presentation through its
        /// ComObject.
        /// </summary>
        private readonly ComWrapper<Presentation> _presentationWrapper;
        /// <summary>
        /// May be null; Close then closes without telling anyone.
        /// </summary>
        private readonly IOfficeDocumentNotifiable _notifiable;

        public PptPresentationWrapper(IApplicationPpt parentApplication, IOfficeDocumentNotifiable notifiable, Presentation presentation)
        {
            // The application and the presentation must not be null; the notifiable is not
            // checked.
            PuContract.RequiresNotNull(PuContract.CheckParam(parentApplication, nameof(parentApplication)));
            PuContract.RequiresNotNull(PuContract.CheckParam(presentation, nameof(presentation)));
            Application = parentApplication;
            _notifiable = notifiable;
            _presentationWrapper = new ComWrapper<Presentation>(presentation);
        }

        private Presentation Presentation => _presentationWrapper.ComObject;

        /// <summary>
        /// Releases the COM reference only: the presentation stays open in PowerPoint and no close
        /// notice is sent.
        /// </summary>
        public void Dispose()
        {
            _presentationWrapper.Dispose();
        }

        public IApplicationPpt Application { get; }

        public string FullName => Presentation.FullName;

        public string Name => Presentation.Name;

        public string Path => Presentation.Path;

        public Slides Slides => Presentation.Slides;

        public float SlideWidth
        {
            get => Presentation.PageSetup.SlideWidth;
            set => Presentation.PageSetup.SlideWidth = value;
        }

        public float SlideHeight
        {
            get => Presentation.PageSetup.SlideHeight;
            set => Presentation.PageSetup.SlideHeight = value;
        }

        public MsoOrientation SlideOrientation
        {
            get => Presentation.PageSetup.SlideOrientation;
            set => Presentation.PageSetup.SlideOrientation = value;
        }

        public PpSlideSizeType SlideSize
        {
            get => Presentation.PageSetup.SlideSize;
            set => Presentation.PageSetup.SlideSize = value;
        }

        public PageSetup PageSetup => Presentation.PageSetup;

        public Tags Tags => Presentation.Tags;

        public Master TitleMaster => Presentation.TitleMaster;

        /// <summary>
        /// Only msoTrue counts as true; msoFalse and mixed values give false.
        /// </summary>
        public bool HasTitleMaster => Presentation.HasTitleMaster == MsoTriState.msoTrue;

        public SectionProperties SectionProperties => Presentation.SectionProperties;

        public Designs Designs => Presentation.Designs;

        public Master SlideMaster => Presentation.SlideMaster;

        public Master HandoutMaster => Presentation.HandoutMaster;

        public string Password
        {
            get => Presentation.Password;
            set => Presentation.Password = value;
        }

        public PrintOptions PrintOptions => Presentation.PrintOptions;

        public VBProject VBProject => Presentation.VBProject;

        public MsoLanguageID DefaultLanguageID
        {
            get => Presentation.DefaultLanguageID;
            set => Presentation.DefaultLanguageID = value;
        }

        public object BuiltInDocumentProperties => Presentation.BuiltInDocumentProperties;

        public bool ReadOnlyRecommended => Presentation.ReadOnlyRecommended == MsoTriState.msoTrue;

        /// <summary>
        /// True only when read-only is recommended and the presentation is in fact open read-only.
        /// </summary>
        public bool IsReadOnlyRecommendedRespected => ReadOnlyRecommended && Presentation.ReadOnly == MsoTriState.msoTrue;

        public bool AutoSaveOn
        {
            get => Presentation.AutoSaveOn;
            set => Presentation.AutoSaveOn = value;
        }

        public DocumentWindows Windows => Presentation.Windows;

        /// <summary>
        /// Follows the wrapper, not PowerPoint: a presentation shut without going through Close or
        /// Dispose still reads as open here.
        /// </summary>
        public bool IsClosed => _presentationWrapper.IsDisposed;

        public CommandBars CommandBars => Presentation.CommandBars;

        /// <summary>
        /// Writes a copy to filePath. The defaults ask for PowerPoint's default format and pass the
        /// mixed tri-state for font embedding.
        /// </summary>
        public void SaveCopyAs(string filePath, PpSaveAsFileType fileFormat = PpSaveAsFileType.ppSaveAsDefault, MsoTriState embedTrueTypeFont = MsoTriState.msoTriStateMixed) =>
            Presentation.SaveCopyAs(filePath, fileFormat, embedTrueTypeFont);

        /// <summary>
        /// Unlike SaveCopyAs, the open presentation takes on the new path and format.
        /// </summary>
        public void SaveAs(string filePath, PpSaveAsFileType fileFormat = PpSaveAsFileType.ppSaveAsDefault, MsoTriState embedTrueTypeFont = MsoTriState.msoTriStateMixed) =>
            Presentation.SaveAs(filePath, fileFormat, embedTrueTypeFont);

        public void Save() => Presentation.Save();

        /// <summary>
        /// The name is read before closing, so the application wrapper can still be told which
        /// presentation closed; the wrapper is finished afterwards.
        /// </summary>
        public void Close()
        {
            // A second call returns here, so the notifiable hears of a presentation only once per
            // wrapper.
            if (IsClosed)
            {
                return;
            }

            string fullName = FullName;
            Presentation.Close();
            // If Presentation.Close throws, neither the notice nor Dispose happens, and the
            // wrapper still reads as open.
            _notifiable?.NotifyDocumentClosed(fullName);
            Dispose();
        }

        /// <summary>
        /// Window indexes are one-based, as in PowerPoint's collections, with 1 being the first
        /// window; HasDocumentWindow tells whether there is one.
        /// </summary>
        public void ActivateDocumentWindow(int windowIndex = 1) => Presentation.Windows[windowIndex].Activate();

        public bool HasDocumentWindow() => Presentation.Windows.Count > 0;

        public int GetDocumentWindowHandle(int windowIndex = 1) => Presentation.Windows[windowIndex].HWND;

        public void GotoSlide(int slideIndex, int windowIndex = 1) => Presentation.Windows[windowIndex].View.GotoSlide(slideIndex);

        /// <summary>
        /// A tag whose value reads back null or empty counts as absent.
        /// </summary>
        public bool HasTag(string tagName) => !string.IsNullOrEmpty(Presentation.Tags[tagName]);

        public string GetTag(string tagName) => Presentation.Tags[tagName];

        public void AddTag(string tagName, string value) => Presentation.Tags.Add(tagName, value);

        public void DeleteTag(string tagName) => Presentation.Tags.Delete(tagName);

        public void RemoveDocumentInformation(PpRemoveDocInfoType infoType) => Presentation.RemoveDocumentInformation(infoType);

        /// <summary>
        /// PowerPoint's object model offers no call that names an undo entry, so the label is not
        /// passed on; the entry itself was opened by StartNewUndoEntry.
        /// </summary>
        public void SetUndoText(string text)
        {
        }

        /// <summary>
        /// A presentation's application is PowerPoint's wrapper, the application form the newer
        /// code reads.
        /// </summary>
        IPptApplication IPptPresentation.Application => (IPptApplication)Application;
    }
}
