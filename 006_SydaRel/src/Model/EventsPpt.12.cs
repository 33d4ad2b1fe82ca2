/*
 * Reacts to PowerPoint application events for the add-in through one lazily created instance. It
 * records slide show and protected-view state in Constants.Instance.Application and keeps
 * SlideManager's active slide range up to date. On each window selection change it logs view-type
 * changes, may show contextual shapes, may switch to the add-in tab, and refreshes ribbon
 * controls. The handlers share _previousDateTime, _previousViewType and _count across calls.
 * Initialize must supply the ribbon before selection changes can refresh its controls.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Managers;
using PuCommon.Model.Logging;

namespace SydaRel.Model
{
    internal partial class EventsPpt : OfficeEvents
    {
        /// <summary>
        /// Only Instance calls this. The previous view type starts as an empty string, so
        /// TryLogViewType logs the first value that differs from it. Events are subscribed last,
        /// once the fields are seeded.
        /// </summary>
        private EventsPpt()
        {
            this._previousDateTime = DateTime.Now;
            this._previousViewType = String.Empty;
            this.SubscribeToPptEvents();
        }

        /// <summary>
        /// Reads the shape count of the active window's selected slide range. If that throws (for
        /// example, when nothing with a slide range is selected), it returns the cached _count
        /// instead, so the "greater than _count" test in WindowSelectionChange is false. For
        /// example, with _count at 5 a failure returns 5, and 5 &gt; 5 does not activate the tab.
        /// </summary>
        private int GetShapesCountInSelection()
        {
            try
            {
                return ThisAddIn.application.ActiveWindow.Selection.SlideRange.Shapes.Count;
            }
            catch
            {
                return _count;
            }
        }

        #region Slide Show Operations...
        /// <summary>
        /// The flag stays true until SlideShowEnd clears it.
        /// </summary>
        private void SlideShowBegin(SlideShowWindow slideShowWindow)
        {
            Constants.Instance.Application.IsInSlideShow = true;
        }

        private void SlideShowNextSlide(SlideShowWindow slideShowWindow)
        {
            //Nothing
        }

        private void SlideShowNextClick(SlideShowWindow slideShowWindow, Microsoft.Office.Interop.PowerPoint.Effect effect)
        {
            //Nothing
        }

        private void SlideShowNextBuild(SlideShowWindow slideShowWindow)
        {
            //Nothing
        }

        private void SlideShowOnPrevious(SlideShowWindow slideShowWindow)
        {
            //Nothing
        }

        private void SlideShowOnNext(SlideShowWindow slideShowWindow)
        {
            //Nothing
        }

        private void SlideShowEnd(Presentation presentation)
        {
            Constants.Instance.Application.IsInSlideShow = false;
        }
        #endregion

        #region ColorScheme Operations...
        private void ColorSchemeChanged(SlideRange slideRange)
        {
            //Nothing
        }
        #endregion

        #region SlideSelections Operations...
        /// <summary>
        /// An empty range is ignored, so the last non-empty range stays active in SlideManager.
        /// </summary>
        private void SlideSelectionChanged(SlideRange slideRange)
        {
            if(slideRange.Count != 0)
                SlideManager.Instance.ActiveSlideRange = slideRange;
        }
        #endregion

        #region Pinter Operations...
        private void PresentationSync(Presentation presentation, MsoSyncEventType syncEventType)
        {
            //Nothing
        }

        private void PresentationPrint(Presentation presentation)
        {
            //Nothing
        }
        #endregion

        #region ProtectedView Operations...
        private void ProtectedViewWindowOpen(ProtectedViewWindow protectedViewWindow)
        {
            //Nothing
        }

        /// <summary>
        /// The flag changes before InvalidateControls, so controls re-read the new protected state.
        /// </summary>
        private void ProtectedViewWindowActivate(ProtectedViewWindow protectedViewWindow)
        {
            Constants.Instance.Application.IsProtected = true;
            InvalidateControls();
        }

        private void ProtectedViewWindowDeactivate(ProtectedViewWindow protectedViewWindow)
        {
            Constants.Instance.Application.IsProtected = false;
            InvalidateControls();
        }

        private void ProtectedViewWindowBeforeClose(ProtectedViewWindow protectedViewWindow, PpProtectedViewCloseReason protectedViewCloseReason, ref bool cancel)
        {
            //Nothing
        }

        private void ProtectedViewWindowBeforeEdit(ProtectedViewWindow protectedViewWindow, ref bool cancel)
        {
            //Nothing
        }
        #endregion

        #region Window Operations...
        /// <summary>
        /// The view-type log and version check run for every license. A limited license stops
        /// before contextual shapes and ribbon updates. Outside normal slide view the method
        /// returns before the try block, so _previousDateTime is not refreshed.
        /// </summary>
        private void WindowSelectionChange(Selection selection)
        {
            TryLogViewType();
            TryMajVersion();

            if (LicenseManager.Instance.IsLimitedLicense)
                return;

            this.TryContextualShapes(selection);
            if (ThisAddIn.application.ActiveWindow.ActivePane.ViewType != PpViewType.ppViewSlide)
                return;

            try
            {
                // A single shape is selected and the slide now holds more shapes than the count
                // recorded at the last selection change. For example, _count is 3 and the slide
                // now has 4, so the add-in tab is activated.
                if (selection.Type != PpSelectionType.ppSelectionSlides &&
                    selection.Type != PpSelectionType.ppSelectionNone &&
                    selection.ShapeRange.Count == 1 &&
                    this.GetShapesCountInSelection() > this._count)
                    this.ActivatePowerUserTab();

                try
                {
                    // The count is recorded after the comparison, so the next selection compares
                    // against this one. An empty active range gives 0, and a failure keeps the old
                    // value.
                    this._count = SlideManager.Instance.ActiveSlideRange.Count != 0 ? SlideManager.Instance.ActiveSlideRange.Shapes.Count : 0;
                }
                catch (Exception)
                {
                }

                // Makes the ribbon re-query these controls' callbacks for the new selection.
                Ribbon.InvalidateControl("btnLockAspectRatio");
                Ribbon.InvalidateControl("splitButtonTextAndShapes");
                Ribbon.InvalidateControl("btnPipetteCopy");
                Ribbon.InvalidateControl("btnPipetteApply");
                Ribbon.InvalidateControl("btnPasteToAllSlides");
                Ribbon.InvalidateControl("btnCopyChartDimensionsPPT");
                Ribbon.InvalidateControl("btnPasteChartDimensionsPPT");
                Ribbon.InvalidateControl("btnIncreaseHorizontalSpacing");
                Ribbon.InvalidateControl("btnDecreaseHorizontalSpacing");
                Ribbon.InvalidateControl("btnIncreaseVerticalSpacing");
                Ribbon.InvalidateControl("btnDecreaseVerticalSpacing");
                Ribbon.InvalidateControl("splitButtonSymmetry");
                Ribbon.InvalidateControl("splitButtonTouch");
                Ribbon.InvalidateControl("splitButtonSelection");
                Ribbon.InvalidateControl("splitButtonMerging");
                Ribbon.InvalidateControl("btnSwapPositions");
                Ribbon.InvalidateControl("btnStraightenLine");
                Ribbon.InvalidateControl("btnSetSameHeight");
                Ribbon.InvalidateControl("btnSetSameWidth");
                Ribbon.InvalidateControl("btnRemoveContent");
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
            finally
            {
                // This runs on success and on error alike. The stored time is the reference for
                // the 100 ms gap in TryContextualShapes.
                this._previousDateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Logging and InvalidateControls happen only when the log value of the view type changes.
        /// </summary>
        private void TryLogViewType()
        {
            string newValue = ThisAddIn.application.ActiveWindow.ActivePane.ViewType.GetLogValue();
            if (newValue != _previousViewType)
            {
                LogHelper.Information(String.Format("View type: {0}.", newValue));
                _previousViewType = newValue;
                InvalidateControls();
            }
        }

        /// <summary>
        /// Acts only on a single selected shape and only if more than 100 ms have passed since the
        /// last recorded selection change. For example, a previous time of 1000 ms and a current
        /// time of 1050 ms gives 50, so nothing is shown. The shape's contextual-shapes tag and the
        /// shape go to ContextualShapesManager, and any exception is swallowed.
        /// </summary>
        private void TryContextualShapes(Selection selection)
        {
            try
            {
                if (selection.Type == PpSelectionType.ppSelectionShapes && selection.ShapeRange.Count == 1)
                {
                    // Both times are whole milliseconds despite the variable name.
                    long previousTicks = this._previousDateTime.Ticks / TimeSpan.TicksPerMillisecond;
                    long newMilliseconds = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;

                    if (newMilliseconds - previousTicks > 100)
                    {
                        Shape shape = selection.ShapeRange[1];
                        ContextualShapesManager.ShowContextualShapes(shape.Tags["POWER_USER_CONTEXTUAL_SHAPES_TAG"], shape);
                    }
                }
            }
            catch
            {
                //Nothing
            }
        }

        private void WindowActivate(Presentation presentation, DocumentWindow documentWindow)
        {
           //Nothing
        }

        private void WindowDeactivate(Presentation presentation, DocumentWindow documentWindow)
        {
            //Nothing
        }

        private void WindowBeforeRightClick(Selection selection, ref bool cancel)
        {
            //Nothing
        }

        private void WindowBeforeDoubleClick(Selection selection, ref bool cancel)
        {
            //Nothing
        }
        #endregion

        #region Presentation Operations...
        private void PresentationSave(Presentation presentation)
        {
            //Nothing
        }

        private void PresentationOpen(Presentation presentation)
        {
            //Nothing
        }

        private void PresentationNewSlide(Slide slide)
        {
            //Nothing
        }

        /// <summary>
        /// OnLastFileClose runs only when the Presentations collection holds exactly one
        /// presentation as this event fires.
        /// </summary>
        private void PresentationCloseFinal(Presentation presentation)
        {
            if (ThisAddIn.application.Presentations.Count == 1)
                this.OnLastFileClose();
        }

        private void PresentationClose(Presentation presentation)
        {
            //Nothing
        }
        #endregion

        #region Shape Opertions...
        private void AfterDragDropOnSlide(Slide sld, float x, float y)
        {
            //Nothing
        }

        private void AfterShapeSizeChange(Shape shape)
        {
            //Nothing
        }
        #endregion

        #region After Opertions...
        /// <summary>
        /// A newly created presentation always brings the add-in tab forward.
        /// </summary>
        private void AfterNewPresentation(Presentation presentation)
        {
            this.ActivatePowerUserTab();
        }

        private void AfterPresentationOpen(Presentation presentation)
        {
            //Nothing
        }
        #endregion

        #region Before Operations...
        private void PresentationBeforeClose(Presentation presentation, ref bool cancel)
        {
            //Nothing
        }

        private void PresentationBeforeSave(Presentation presentation, ref bool cancel)
        {
            //Nothing
        }
        #endregion

        #region Singleton Implementation

        /// <summary>
        /// Created in the static constructor, so it exists before Instance can lock on it.
        /// </summary>
        private static readonly object Lock;

        /// <summary>
        /// The outer check avoids locking once the instance exists. The inner check stops two
        /// threads that both passed the first check from each creating an instance.
        /// </summary>
        public static EventsPpt Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                            _instance = new EventsPpt();
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Stores the ribbon whose controls the selection handler invalidates.
        /// </summary>
        public override void Initialize(IRibbonUI ribbonTemp)
        {
            Ribbon = ribbonTemp;
        }

        static EventsPpt()
        {
            Lock = new object();
        }
        #endregion
    }
}
