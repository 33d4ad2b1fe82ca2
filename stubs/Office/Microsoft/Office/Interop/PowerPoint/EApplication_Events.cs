// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint: EApplication_WindowSelectionChangeEventHandler, EApplication_WindowBeforeRightClickEventHandler, EApplication_WindowBeforeDoubleClickEventHandler, EApplication_PresentationCloseEventHandler, EApplication_PresentationSaveEventHandler, EApplication_PresentationOpenEventHandler, EApplication_PresentationNewSlideEventHandler, EApplication_WindowActivateEventHandler, EApplication_WindowDeactivateEventHandler, EApplication_SlideShowBeginEventHandler, EApplication_SlideShowNextBuildEventHandler, EApplication_SlideShowNextSlideEventHandler, EApplication_SlideShowEndEventHandler, EApplication_PresentationPrintEventHandler, EApplication_SlideSelectionChangedEventHandler, EApplication_ColorSchemeChangedEventHandler, EApplication_PresentationBeforeSaveEventHandler, EApplication_SlideShowNextClickEventHandler, EApplication_AfterNewPresentationEventHandler, EApplication_AfterPresentationOpenEventHandler, EApplication_PresentationSyncEventHandler, EApplication_SlideShowOnNextEventHandler, EApplication_SlideShowOnPreviousEventHandler, EApplication_PresentationBeforeCloseEventHandler, EApplication_ProtectedViewWindowOpenEventHandler, EApplication_ProtectedViewWindowBeforeEditEventHandler, EApplication_ProtectedViewWindowBeforeCloseEventHandler, EApplication_ProtectedViewWindowActivateEventHandler, EApplication_ProtectedViewWindowDeactivateEventHandler, EApplication_PresentationCloseFinalEventHandler, EApplication_AfterDragDropOnSlideEventHandler, EApplication_AfterShapeSizeChangeEventHandler, EApplication_Event (Microsoft.Office.Interop.PowerPoint), written from its callers: plain delegate/interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// Delegate types and an event interface with the names and signatures of PowerPoint's
    /// Application events, as plain .NET declarations; in PowerPoint these events come from the
    /// running application through COM connection points, while nothing in this stub raises them.
    /// </summary>
    public delegate void EApplication_WindowSelectionChangeEventHandler(Selection Sel);

    /// <summary>
    /// In PowerPoint, the application reads Cancel back after the handlers run, and true stops its
    /// default action; nothing raises this event here, so Cancel is never read, and the same holds
    /// for the other handlers that take ref bool Cancel.
    /// </summary>
    public delegate void EApplication_WindowBeforeRightClickEventHandler(Selection Sel, ref bool Cancel);

    public delegate void EApplication_WindowBeforeDoubleClickEventHandler(Selection Sel, ref bool Cancel);

    public delegate void EApplication_PresentationCloseEventHandler(Presentation Pres);

    public delegate void EApplication_PresentationSaveEventHandler(Presentation Pres);

    public delegate void EApplication_PresentationOpenEventHandler(Presentation Pres);

    public delegate void EApplication_PresentationNewSlideEventHandler(Slide Sld);

    public delegate void EApplication_WindowActivateEventHandler(Presentation Pres, DocumentWindow Wn);

    public delegate void EApplication_WindowDeactivateEventHandler(Presentation Pres, DocumentWindow Wn);

    public delegate void EApplication_SlideShowBeginEventHandler(SlideShowWindow Wn);

    public delegate void EApplication_SlideShowNextBuildEventHandler(SlideShowWindow Wn);

    public delegate void EApplication_SlideShowNextSlideEventHandler(SlideShowWindow Wn);

    public delegate void EApplication_SlideShowEndEventHandler(Presentation Pres);

    public delegate void EApplication_PresentationPrintEventHandler(Presentation Pres);

    public delegate void EApplication_SlideSelectionChangedEventHandler(SlideRange SldRange);

    public delegate void EApplication_ColorSchemeChangedEventHandler(SlideRange SldRange);

    public delegate void EApplication_PresentationBeforeSaveEventHandler(Presentation Pres, ref bool Cancel);

    public delegate void EApplication_SlideShowNextClickEventHandler(SlideShowWindow Wn, Effect nEffect);

    public delegate void EApplication_AfterNewPresentationEventHandler(Presentation Pres);

    public delegate void EApplication_AfterPresentationOpenEventHandler(Presentation Pres);

    public delegate void EApplication_PresentationSyncEventHandler(Presentation Pres, MsoSyncEventType SyncEventType);

    public delegate void EApplication_SlideShowOnNextEventHandler(SlideShowWindow Wn);

    public delegate void EApplication_SlideShowOnPreviousEventHandler(SlideShowWindow Wn);

    public delegate void EApplication_PresentationBeforeCloseEventHandler(Presentation Pres, ref bool Cancel);

    public delegate void EApplication_ProtectedViewWindowOpenEventHandler(ProtectedViewWindow ProtViewWindow);

    public delegate void EApplication_ProtectedViewWindowBeforeEditEventHandler(ProtectedViewWindow ProtViewWindow, ref bool Cancel);

    public delegate void EApplication_ProtectedViewWindowBeforeCloseEventHandler(ProtectedViewWindow ProtViewWindow, PpProtectedViewCloseReason ProtectedViewCloseReason, ref bool Cancel);

    public delegate void EApplication_ProtectedViewWindowActivateEventHandler(ProtectedViewWindow ProtViewWindow);

    public delegate void EApplication_ProtectedViewWindowDeactivateEventHandler(ProtectedViewWindow ProtViewWindow);

    public delegate void EApplication_PresentationCloseFinalEventHandler(Presentation Pres);

    public delegate void EApplication_AfterDragDropOnSlideEventHandler(Slide Sld, float X, float Y);

    public delegate void EApplication_AfterShapeSizeChangeEventHandler(Shape shp);

    /// <summary>
    /// In PowerPoint, an object behind this interface delivers the application's events once a
    /// handler is added; this plain interface has none of that wiring, so added handlers run only
    /// if an implementing class raises the events itself.
    /// </summary>
    public interface EApplication_Event
    {
        event EApplication_WindowSelectionChangeEventHandler WindowSelectionChange;
        event EApplication_WindowBeforeRightClickEventHandler WindowBeforeRightClick;
        event EApplication_WindowBeforeDoubleClickEventHandler WindowBeforeDoubleClick;
        event EApplication_PresentationCloseEventHandler PresentationClose;
        event EApplication_PresentationSaveEventHandler PresentationSave;
        event EApplication_PresentationOpenEventHandler PresentationOpen;
        event EApplication_PresentationNewSlideEventHandler PresentationNewSlide;
        event EApplication_WindowActivateEventHandler WindowActivate;
        event EApplication_WindowDeactivateEventHandler WindowDeactivate;
        event EApplication_SlideShowBeginEventHandler SlideShowBegin;
        event EApplication_SlideShowNextBuildEventHandler SlideShowNextBuild;
        event EApplication_SlideShowNextSlideEventHandler SlideShowNextSlide;
        event EApplication_SlideShowEndEventHandler SlideShowEnd;
        event EApplication_PresentationPrintEventHandler PresentationPrint;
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
    }
}
