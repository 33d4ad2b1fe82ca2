// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.PowerPoint.Application
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.PowerPoint
{
    public abstract class ApplicationBase : Microsoft.Office.Interop.PowerPoint.Application
    {
        public virtual Microsoft.Office.Interop.PowerPoint.Presentation ActivePresentation { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.DocumentWindow ActiveWindow { get => throw new NotSupportedException(); }
        public virtual string Name { get => throw new NotSupportedException(); }
        public virtual string Version { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.DocumentWindows Windows { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.CommandBars CommandBars { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Presentations Presentations { get => throw new NotSupportedException(); }
        /// <summary>
        /// PowerPoint's Quit closes the application; this stub throws instead.
        /// </summary>
        public virtual void Quit() { throw new NotSupportedException(); }
        /// <summary>
        /// Nothing in this class raises these events, unlike PowerPoint, which raises them as
        /// windows, presentations and slide shows change. Adding or removing a handler still works
        /// here, unlike the members that throw.
        /// </summary>
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_WindowSelectionChangeEventHandler WindowSelectionChange;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_WindowBeforeRightClickEventHandler WindowBeforeRightClick;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_WindowBeforeDoubleClickEventHandler WindowBeforeDoubleClick;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_PresentationCloseEventHandler PresentationClose;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_PresentationSaveEventHandler PresentationSave;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_PresentationOpenEventHandler PresentationOpen;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_PresentationNewSlideEventHandler PresentationNewSlide;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_WindowActivateEventHandler WindowActivate;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_WindowDeactivateEventHandler WindowDeactivate;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowBeginEventHandler SlideShowBegin;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowNextBuildEventHandler SlideShowNextBuild;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowNextSlideEventHandler SlideShowNextSlide;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowEndEventHandler SlideShowEnd;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_PresentationPrintEventHandler PresentationPrint;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_SlideSelectionChangedEventHandler SlideSelectionChanged;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_ColorSchemeChangedEventHandler ColorSchemeChanged;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_PresentationBeforeSaveEventHandler PresentationBeforeSave;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowNextClickEventHandler SlideShowNextClick;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_AfterNewPresentationEventHandler AfterNewPresentation;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_AfterPresentationOpenEventHandler AfterPresentationOpen;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_PresentationSyncEventHandler PresentationSync;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowOnNextEventHandler SlideShowOnNext;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowOnPreviousEventHandler SlideShowOnPrevious;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_PresentationBeforeCloseEventHandler PresentationBeforeClose;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_ProtectedViewWindowOpenEventHandler ProtectedViewWindowOpen;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_ProtectedViewWindowBeforeCloseEventHandler ProtectedViewWindowBeforeClose;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_ProtectedViewWindowActivateEventHandler ProtectedViewWindowActivate;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_ProtectedViewWindowDeactivateEventHandler ProtectedViewWindowDeactivate;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_PresentationCloseFinalEventHandler PresentationCloseFinal;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_AfterDragDropOnSlideEventHandler AfterDragDropOnSlide;
        public virtual event Microsoft.Office.Interop.PowerPoint.EApplication_AfterShapeSizeChangeEventHandler AfterShapeSizeChange;
        public virtual string Build { get => throw new NotSupportedException(); }
        public virtual int HWND { get => throw new NotSupportedException(); }
        public virtual float Height { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.LanguageSettings LanguageSettings { get => throw new NotSupportedException(); }
        public virtual float Left { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        /// <summary>
        /// PowerPoint runs the named macro with the given arguments and returns its result; this
        /// stub throws without reading either argument.
        /// </summary>
        public virtual object Run(string MacroName, params object[] safeArrayOfParams) { throw new NotSupportedException(); }
        public virtual void StartNewUndoEntry() { throw new NotSupportedException(); }
        public virtual float Top { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState Visible { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float Width { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.PpWindowState WindowState { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    }
}
