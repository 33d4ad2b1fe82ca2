using System;
using System.Windows;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.COM.Ppt;

// ReSharper disable LoopCanBeConvertedToQuery
// ReSharper disable RedundantCommaInArrayInitializer

namespace ZaltaVan.Model.Interfaces
{
    /// <summary>
    /// This is a disposable wrapper over the presentation application, and callers own and dispose
    /// it.
    /// </summary>
    public interface IApplicationPpt : IDisposable
    {
        IOfficeUndoService UndoService { get; }
        string Version { get; }

        /// <summary>
        /// Build is a string here, while the spreadsheet wrapper uses an int.
        /// </summary>
        string Build { get; }
        /// <summary>
        /// Geometry is in floats, unlike the double-based spreadsheet and word-processor wrappers.
        /// </summary>
        float Width { get; }
        float Height { get; }
        float Top { get; }
        float Left { get; }
        bool IsVisible { get; }
        WindowState WindowState { get; }
        int WindowHandle { get; }

        IPresentationPpt ActivePresentation { get; }
        int PresentationsCount { get; }
        IPresentationPpt GetPresentation(string presentationName);
        void Quit();

        /// <summary>
        /// LastOpenStatus records the outcome of the most recent OpenPresentation call, so callers
        /// read it after opening.
        /// </summary>
        OfficeDocumentOpenStatus LastOpenStatus { get; }
        /// <summary>
        /// The flags default to an editable, titled presentation opened in a window; withWindow
        /// false opens it without a window.
        /// </summary>
        IPresentationPpt OpenPresentation(string path, bool isReadOnly = false, bool isUntitled = false,
            bool withWindow = true);

        IPresentationPpt AddNewPresentation();
        IPresentationPptCollection Presentations { get; }

        /// <summary>
        /// Runs a macro 
        /// </summary>
        /// <param name="macroName">Name of the macro.</param>
        /// <param name="runArgs">Array of macro arguments. If not specified, no arguments are passed.</param>
        /// <returns></returns>
        object Run(string macroName, params object[] runArgs);

        /// <summary>
        /// runArgs is a params array, so with no arguments the method receives an empty array.
        /// </summary>
        CommandBars CommandBars { get; }
        /// <summary>
        /// ActiveWindow is the raw interop window; ActiveWindow2 is the wrapper type.
        /// </summary>
        DocumentWindow ActiveWindow { get; }
        DocumentWindowWrapper ActiveWindow2 { get; }

        /// <summary>
        /// StartNewUndoEntry and SetUndoText together let several edits show up as one labelled
        /// undo step.
        /// </summary>
        void StartNewUndoEntry();
        void SetUndoText(string undoEntryLabel);

        bool IsInSlideShow { get; }
        /// <summary>
        /// The slideshow flag is set from outside and linked to a given presentation, so
        /// IsInSlideShow depends on callers keeping it current.
        /// </summary>
        void SetIsInSlideShow(Presentation presentation, bool isInSlideShow);

        LanguageSettings LanguageSettings { get; }

        #region ppt app events

        event EApplication_WindowSelectionChangeEventHandler
            WindowSelectionChange; //WindowSelectionChange (parm Sel As Selection)

        /// <summary>
        /// Cancel comes as an MsoTriState, not a bool as in the other applications.
        /// </summary>
        event EApplication_WindowBeforeRightClickEventHandler
            WindowBeforeRightClick; //WindowBeforeRightClick (parm Selection As Selection, parm Cancel As MsoTriState)

        event EApplication_WindowBeforeDoubleClickEventHandler
            WindowBeforeDoubleClick; //WindowBeforeDoubleClick (parm Selection As Selection, parm Cancel As MsoTriState)
        /// <summary>
        /// PresentationClose and PresentationCloseFinal are separate events, and
        /// PresentationBeforeClose is a third.
        /// </summary>
        event EApplication_PresentationCloseEventHandler PresentationClose; //PresentationClose(parm Pres As _Presentation)
        event EApplication_PresentationSaveEventHandler PresentationSave; //PresentationSave(parm Pres As _Presentation)
        event EApplication_PresentationOpenEventHandler PresentationOpen; //PresentationOpen(parm Pres As _Presentation)

        event EApplication_PresentationNewSlideEventHandler
            PresentationNewSlide; //PresentationNewSlide(parm Sld As Slide)

        /// <summary>
        /// The parameter comment is cut short; the handler type defines the full signature.
        /// </summary>
        event EApplication_WindowActivateEventHandler WindowActivate; //WindowActivate(parm Pres As _Presentation,
        event EApplication_WindowDeactivateEventHandler WindowDeactivate; // WindowDeactivate(parm Pres As _Presentation,
        event EApplication_SlideShowBeginEventHandler SlideShowBegin; //SlideShowBegin (parm Wn As SlideShowWindow)
        event EApplication_SlideShowNextBuildEventHandler SlideShowNextBuild; //SlideShowNextBuild(parm Wn As SlideShowWindow)

        event EApplication_SlideShowNextSlideEventHandler
            SlideShowNextSlide; //SlideShowNextSlide(parm Wn As SlideShowWindow)

        event EApplication_SlideShowEndEventHandler SlideShowEnd; // SlideShowEnd (parm Pres As _Presentation)

        event EApplication_PresentationPrintEventHandler
            PresentationPrint; //PresentationPrint (parm Pres As _Presentation)

        /// <summary>
        /// The events below have no signature comments; their handler types define the arguments.
        /// </summary>
        event EApplication_SlideSelectionChangedEventHandler SlideSelectionChanged;
        event EApplication_ColorSchemeChangedEventHandler ColorSchemeChanged;
        event EApplication_PresentationBeforeSaveEventHandler PresentationBeforeSave;
        event EApplication_SlideShowNextClickEventHandler SlideShowNextClick;
        event EApplication_AfterNewPresentationEventHandler AfterNewPresentation;
        event EApplication_AfterPresentationOpenEventHandler AfterPresentationOpen;
        event EApplication_PresentationSyncEventHandler PresentationSync;
        event EApplication_SlideShowOnNextEventHandler SlideShowOnNext;
        event EApplication_SlideShowOnPreviousEventHandler SlideShowOnPrevious;
        event EApplication_PresentationBeforeCloseEventHandler PresentationBeforeClose;
        event EApplication_ProtectedViewWindowOpenEventHandler ProtectedViewWindowOpen;
        event EApplication_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit;
        event EApplication_ProtectedViewWindowBeforeCloseEventHandler ProtectedViewWindowBeforeClose;
        event EApplication_ProtectedViewWindowActivateEventHandler ProtectedViewWindowActivate;
        event EApplication_ProtectedViewWindowDeactivateEventHandler ProtectedViewWindowDeactivate;
        event EApplication_PresentationCloseFinalEventHandler PresentationCloseFinal;
        event EApplication_AfterDragDropOnSlideEventHandler AfterDragDropOnSlide;
        event EApplication_AfterShapeSizeChangeEventHandler AfterShapeSizeChange;

        #endregion
    }
}
