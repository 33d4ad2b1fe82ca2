/*
 * Wraps a PowerPoint Application COM object behind IPptApplication, forwarding most properties and
 * calls straight to the live COM object and wrapping returned presentations in
 * PptPresentationWrapper. The constructor wraps the application in a ComWrapper, builds the undo
 * service and colour manager around this instance, then subscribes to application events. Private
 * save and close handlers keep _currentActivePresentationFullName in step with renames and closes,
 * and NotifyDocumentClosed uses that name to dispose the cached active-presentation wrapper. Slide
 * show state is kept per presentation full name in a dictionary and reported for the active
 * presentation only. Quit retries the COM Quit call and then disposes everything.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.COM.Ppt;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuTranslations.Properties;
using Application = Microsoft.Office.Interop.PowerPoint.Application;

namespace ZaltaVan.Model.COM
{
    internal partial class PptApplicationWrapper : IPptApplication, IDisposable, IOfficeDocumentNotifiable
    {
        /// <summary>
        /// Retries after the first failed Quit, so up to three Quit attempts are made in total.
        /// </summary>
        private const int QUIT_APPLICATION_MAX_RETRY = 2;

        /// <summary>
        /// Owns the application COM object; every property and method below reads through its
        /// ComObject, and it is the last thing released in Dispose.
        /// </summary>
        private readonly ComWrapper<Application> _applicationWrapper;
        /// <summary>
        /// Cached wrapper for the active presentation, created by CreateActivePresentation and
        /// disposed and cleared by NotifyDocumentClosed when the closed document's name matches
        /// _currentActivePresentationFullName.
        /// </summary>
        private IPresentationPpt? _activePresentation;

        /// <summary>
        /// Compared by plain string equality against the names passed to NotifyDocumentClosed and
        /// against _currentSavingPresentationFullName, so it must hold the full name exactly as
        /// PowerPoint reports it.
        /// </summary>
        private string? _currentActivePresentationFullName; // come from a PowerPoint-Event and therefore should be never null. Used for PowerPoint-Events
        /// <summary>
        /// Written only by the before-save handler when the save was not cancelled, so after a
        /// cancelled save it still holds the name from the last uncancelled save.
        /// </summary>
        private string? _currentSavingPresentationFullName; // come from a PowerPoint-Event and therefore should be never null.

        /// <summary>
        /// Only presentations currently in a slide show have an entry, always with value true;
        /// leaving a slide show removes the entry, so absence means false. Keys use the default
        /// ordinal, case-sensitive string comparison.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, bool>
            _slideShowByPresentationsFullName =
                new System.Collections.Generic.Dictionary<string, bool>(); // Dictionary used to store the slideshow state according to the presentation

        /// <summary>
        /// The contract check rejects a null application before anything is wrapped.
        /// _applicationWrapper is assigned before the services are built with this, so any access
        /// they make through this during construction finds the COM object; events are subscribed
        /// last, once every member is in place.
        /// </summary>
        public PptApplicationWrapper(Application application)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(application, nameof(application)));
            _applicationWrapper = new ComWrapper<Application>(application);
            UndoService = new PptUndoService(this);
            OfficeColorManager = new PptColorManager(this);
            SubscribeEvents();
        }

        #region IDisposable

        /// <summary>
        /// Unsubscribes while the COM object is still held, then releases the active-presentation
        /// wrapper, and releases the application wrapper last because the other steps still go
        /// through it.
        /// </summary>
        public void Dispose()
        {
            UnsubscribeEvents();
            _activePresentation?.Dispose();
            _applicationWrapper.Dispose();
        }

        #endregion IDisposable

        #region IApplicationPpt

        /// <summary>
        /// Created once in the constructor with this instance and never replaced.
        /// </summary>
        public IOfficeUndoService UndoService { get; }

        public PuOfficeComWrapper.Office.IOfficeColorManager OfficeColorManager { get; }
        /// <summary>
        /// None of these values is cached: every read makes a new call on the COM object, so each
        /// reflects PowerPoint's current state.
        /// </summary>
        public string Version => _applicationWrapper.ComObject.Version;
        public string Build => _applicationWrapper.ComObject.Build;
        public float Width => _applicationWrapper.ComObject.Width;
        public float Height => _applicationWrapper.ComObject.Height;
        public float Top => _applicationWrapper.ComObject.Top;
        public float Left => _applicationWrapper.ComObject.Left;
        /// <summary>
        /// Only msoTrue counts as visible; msoFalse and any other MsoTriState value give false.
        /// </summary>
        public bool IsVisible => _applicationWrapper.ComObject.Visible == MsoTriState.msoTrue;

        /// <summary>
        /// Maps PowerPoint's three window states onto the WPF WindowState enum; any other value
        /// throws InvalidEnumArgumentException with the translated message instead of picking a
        /// default.
        /// </summary>
        public WindowState WindowState => _applicationWrapper.ComObject.WindowState switch
        {
            PpWindowState.ppWindowMaximized => WindowState.Maximized,
            PpWindowState.ppWindowMinimized => WindowState.Minimized,
            PpWindowState.ppWindowNormal => WindowState.Normal,
            _ => throw new InvalidEnumArgumentException(Translations.POWERPOINT_MAIN_WINDOW_STATE_IS_UNKNOWN)
        };

        /// <summary>
        /// The application's main window handle as PowerPoint reports it, returned as an int.
        /// </summary>
        public int WindowHandle => _applicationWrapper.ComObject.HWND;

        /// <summary>
        /// Reads ActivePresentation twice, once to wrap it and once to record its full name, so
        /// later close and save events can be matched to this wrapper by name.
        /// </summary>
        private void CreateActivePresentation()
        {
            _activePresentation =
                new PptPresentationWrapper(this, this, _applicationWrapper.ComObject.ActivePresentation);
            _currentActivePresentationFullName = _applicationWrapper.ComObject.ActivePresentation.FullName;
        }

        /// <summary>
        /// Returns the COM collection count, or 0 when reading it throws any exception.
        /// </summary>
        public int PresentationsCount
        {
            get
            {
                try
                {
                    return _applicationWrapper.ComObject.Presentations.Count;
                }
                catch (Exception)
                {
                    // If the last documente was closed and there is active inspector. 
                    return 0;
                }
            }
        }

        /// <summary>
        /// Builds a fresh snapshot on each read: every presentation gets a new
        /// PptPresentationWrapper in the COM collection's enumeration order, separate from the
        /// cached _activePresentation, so later opens and closes do not change a collection already
        /// returned.
        /// </summary>
        public IPresentationPptCollection Presentations
        {
            get
            {
                var presentations = new System.Collections.Generic.List<PptPresentationWrapper>();

                foreach (Presentation presentation in _applicationWrapper.ComObject.Presentations)
                {
                    presentations.Add(new PptPresentationWrapper(this, this, presentation));
                }

                return new PresentationPptCollection(presentations);
            }
        }

        public CommandBars CommandBars => _applicationWrapper.ComObject.CommandBars;

        public DocumentWindow ActiveWindow => _applicationWrapper.ComObject.ActiveWindow;

        /// <summary>
        /// Builds a new DocumentWindowWrapper around the current active window on every read and
        /// hands it the undo service.
        /// </summary>
        public DocumentWindowWrapper ActiveWindow2 =>
            new DocumentWindowWrapper(_applicationWrapper.ComObject.ActiveWindow, UndoService);

        public LanguageSettings LanguageSettings => _applicationWrapper.ComObject.LanguageSettings;
        /// <summary>
        /// Written only by OpenPresentation, so after a null result a caller reads it to learn
        /// whether the file was missing, had a bad format or failed to open.
        /// </summary>
        public OfficeDocumentOpenStatus LastOpenStatus { get; private set; }

        /// <summary>
        /// Looks the presentation up through the COM collection's name indexer. Only a COMException
        /// becomes an ArgumentException naming the presentation; any other exception from the
        /// lookup or the wrapper passes through unchanged.
        /// </summary>
        public IPresentationPpt GetPresentation(string presentationName)
        {
            try
            {
                return new PptPresentationWrapper(this, this,
                    _applicationWrapper.ComObject.Presentations[presentationName]);
            }
            catch (COMException)
            {
                throw new ArgumentException(
                    string.Format(Translations.ERROR_PRESENTATION_X_NOT_FOUND_IN_THE_PRESENTATIONS_COLLECTION,
                        presentationName));
            }
        }

        #endregion IApplicationPpt

        #region COM Methods

        /// <summary>
        /// Runs the retrying Quit and then disposes this wrapper whether or not the final attempt
        /// succeeded, because a last failure is only logged.
        /// </summary>
        public void Quit()
        {
            Quit(QUIT_APPLICATION_MAX_RETRY);
            Dispose(); // Because we're done :D
        }

        /// <summary>
        /// Retries only on COMException, sleeping 50 ms between attempts. Starting from 2: attempt
        /// with 2 fails, sleep, attempt with 1 fails, sleep, attempt with 0 fails and the error is
        /// logged without throwing. Other exception types escape at once.
        /// </summary>
        private void Quit(int retryNumber)
        {
            try
            {
                _applicationWrapper.ComObject.Quit();
            }
            catch (COMException ex)
            {
                if (retryNumber <= 0)
                {
                    LogHelper.Error(ex);
                }
                else
                {
                    Thread.Sleep(50);
                    Quit(retryNumber - 1);
                }
            }
        }

        /// <summary>
        /// Never throws for a failed open: every failure returns null and records the reason in
        /// LastOpenStatus. File.Exists gives false for a null, empty or unreachable path, so those
        /// end as FileNotFound without reaching PowerPoint.
        /// </summary>
        public IPresentationPpt? OpenPresentation(string path, bool isReadOnly = false, bool isUntitled = false,
            bool withWindow = true)
        {
            try
            {
                if (File.Exists(path))
                {
                    LogHelper.Information(
                        $"Trying to open with Readonly='{(isReadOnly ? "true" : "false")}', UntitledDocument='{isUntitled}' and WithWindow='{withWindow}' the file '{path}'...");
                    // Set to Ok before Open runs; if Open or the wrapper constructor throws, a
                    // catch block below overwrites it, so the status always matches the outcome.
                    LastOpenStatus = OfficeDocumentOpenStatus.Ok;
                    // Each flag is converted to MsoTriState: for example isReadOnly true,
                    // isUntitled false, withWindow true gives msoTrue, msoFalse, msoTrue in that
                    // argument order.
                    return new PptPresentationWrapper(this, this,
                        _applicationWrapper.ComObject.Presentations.Open(path,
                            InteropTypeHelper.ConvertBoolToMsoTriState(isReadOnly),
                            InteropTypeHelper.ConvertBoolToMsoTriState(isUntitled),
                            InteropTypeHelper.ConvertBoolToMsoTriState(withWindow)));
                }
                else
                {
                    LastOpenStatus = OfficeDocumentOpenStatus.FileNotFound;
                    LogHelper.Error($"I could not open '{path}'. The file does not exist.");
                    return null;
                }
            }
            catch (BadImageFormatException exception1)
            {
                // BadImageFormatException is caught before the general handler, so it alone gets
                // the BadFormat status; every other exception type gives Failed.
                LastOpenStatus = OfficeDocumentOpenStatus.BadFormat;
                LogHelper.Error(exception1);
                return null;
            }
            catch (Exception exception2)
            {
                LastOpenStatus = OfficeDocumentOpenStatus.Failed;
                LogHelper.Error(exception2);
                return null;
            }
        }

        /// <summary>
        /// Has no exception handling, so a COM failure while adding the presentation reaches the
        /// caller; the result is a new wrapper and does not replace _activePresentation.
        /// </summary>
        public IPresentationPpt AddNewPresentation()
        {
            LogHelper.Information("Adding new presentation");
            return new PptPresentationWrapper(this, this, _applicationWrapper.ComObject.Presentations.Add());
        }

        /// <summary>
        /// Any exception from the macro call is logged and turned into null, so a null result can
        /// mean either failure or a macro that returned nothing.
        /// </summary>
        public object? Run(string macroName, params object[] runArgs)
        {
            try
            {
                return _applicationWrapper.ComObject.Run(macroName, runArgs);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                // Deliberately eaten
                return null;
            }
        }

        /// <summary>
        /// Asks PowerPoint to begin a separate undo entry so the edits that follow are undone as
        /// one step.
        /// </summary>
        public void StartNewUndoEntry()
        {
            _applicationWrapper.ComObject.StartNewUndoEntry();
        }

        /// <summary>
        /// Relies on _activePresentation having been created by CreateActivePresentation and not
        /// cleared by NotifyDocumentClosed; the null-forgiving operator means a null field throws
        /// here.
        /// </summary>
        public void SetUndoText(string undoEntryLabel)
        {
            _activePresentation!.SetUndoText(undoEntryLabel);
        }

        /// <summary>
        /// Records or clears the slide show flag for the given presentation, then asks the Office
        /// application to refresh UI state only when that presentation is the active one.
        /// </summary>
        public void SetIsInSlideShow(Presentation presentation, bool isInSlideShow)
        {
            var fullname = presentation.FullName; // no need to get its fullname on every method call
            if (isInSlideShow)
            {
                _slideShowByPresentationsFullName[fullname] = true;
            }
            else
            {
                _slideShowByPresentationsFullName.Remove(fullname);
            }

            // Plain ordinal comparison of full names; a slide show change in a background
            // presentation updates the dictionary but triggers no UI notification.
            if (fullname == ActivePresentation.FullName)
            {
                // No need to manage the state if the presentation is not the one active.
                OfficeGlobals.Instance.PuOfficeApplication.NotifyNotificationManagerOfUiState();
            }
        }

        /// <summary>
        /// Reports the slide show flag for the active presentation only, and false when there is no
        /// active presentation.
        /// </summary>
        public bool IsInSlideShow
        {
            get
            {
                // get the slideshow state for the presentation. If its state is unknown (not stored in the dictionary), always return false.
                var activePresentation = ActivePresentation;
                if (activePresentation == null)
                    return false;

                // When the name is missing, TryGetValue leaves result at its default of false,
                // which is what is returned.
                _slideShowByPresentationsFullName.TryGetValue(activePresentation.FullName, out var result);

                return result;
            }
        }

        /// <summary>
        /// Matches by the name stored before the close rather than by reading the closed object, so
        /// it still works once the document is gone. For example, if the stored name is a.pptx and
        /// b.pptx closes, nothing happens; when a.pptx closes, the cached wrapper is disposed and
        /// set to null while the stored name is kept.
        /// </summary>
        public void NotifyDocumentClosed(string documentFullName)
        {
            // We keep the result matching the doc full name opened!! This is very important
            // because since the document is closed the result are null now!
            if (_currentActivePresentationFullName == documentFullName)
            {
                // Close the active presentation associated to the window
                if (_activePresentation != null)
                {
                    _activePresentation.Dispose();
                    _activePresentation = null;
                }
            }
        }

        #endregion COM Methods

        #region COM Events

        /// <summary>
        /// Runs after the save and pairs with the before-save handler. Example: the active name is
        /// a.pptx, the before-save handler records a.pptx, and a Save As to b.pptx then makes
        /// FullName return b.pptx, so the active name becomes b.pptx and a later close of b.pptx
        /// still matches. If another presentation was being saved, the two names differ and the
        /// active name is left alone.
        /// </summary>
        private void ApplicationOnPresentationSave(Presentation presentation)
        {
            // Save the new path (if renamed)
            // But only if save name is the same as active name (to check in case of Save As)
            if (_currentActivePresentationFullName == _currentSavingPresentationFullName)
            {
                try
                {
                    // Reading FullName may throw on the COM object; the error is logged and the
                    // previous active name is kept.
                    _currentActivePresentationFullName = presentation.FullName;
                }
                catch (Exception exception)
                {
                    LogHelper.Error(exception);
                    // Deliberately eaten
                }
            }
        }

        /// <summary>
        /// Records the saving presentation's name only when no earlier handler has cancelled the
        /// save, so a cancelled save leaves the previous value in place for the after-save check.
        /// </summary>
        private void ApplicationOnPresentationBeforeSave(Presentation presentation, ref bool cancel)
        {
            if (!cancel)
            {
                try
                {
                    _currentSavingPresentationFullName = presentation.FullName;
                }
                catch (Exception exception)
                {
                    LogHelper.Error(exception);
                    // Deliberately eaten
                }
            }
        }

        /// <summary>
        /// Reads the closing presentation's full name and passes it to NotifyDocumentClosed; if the
        /// name cannot be read the error is logged and the cached wrapper is not released.
        /// </summary>
        private void ApplicationOnPresentationClose(Presentation presentation)
        {
            try
            {
                NotifyDocumentClosed(presentation.FullName);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                // Deliberately eaten
            }
        }

        #endregion COM Events

        #region Unimplemented Event Handlers

        #region EApplication_Event

        /// <summary>
        /// Each event here keeps no delegate field: add and remove build a ComAwareEventInfo for
        /// the named member of EApplication_Event and attach or detach the handler directly on the
        /// COM application object through its COM event sink. Removing needs the same delegate
        /// instance that was added.
        /// </summary>
        public event EApplication_WindowSelectionChangeEventHandler? WindowSelectionChange
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(WindowSelectionChange))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(WindowSelectionChange))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_WindowBeforeRightClickEventHandler? WindowBeforeRightClick
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(WindowBeforeRightClick))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(WindowBeforeRightClick))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_WindowBeforeDoubleClickEventHandler? WindowBeforeDoubleClick
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(WindowBeforeDoubleClick))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(WindowBeforeDoubleClick))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Like the other events, subscribers are held by the COM object's event sink, not by this
        /// class, so Dispose does not detach them.
        /// </summary>
        public event EApplication_PresentationCloseEventHandler? PresentationClose
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(PresentationClose))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(PresentationClose))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_PresentationSaveEventHandler? PresentationSave
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(PresentationSave))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(PresentationSave))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_PresentationOpenEventHandler? PresentationOpen
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(PresentationOpen))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(PresentationOpen))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_PresentationNewSlideEventHandler? PresentationNewSlide
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(PresentationNewSlide))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(PresentationNewSlide))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_WindowActivateEventHandler? WindowActivate
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(WindowActivate))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(WindowActivate))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_WindowDeactivateEventHandler? WindowDeactivate
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(WindowDeactivate))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(WindowDeactivate))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Handlers are attached to the COM object per call; adding the same delegate twice
        /// registers it twice and each registration needs its own remove.
        /// </summary>
        public event EApplication_SlideShowBeginEventHandler? SlideShowBegin
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(SlideShowBegin))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(SlideShowBegin))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_SlideShowNextBuildEventHandler? SlideShowNextBuild
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(SlideShowNextBuild))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(SlideShowNextBuild))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_SlideShowNextSlideEventHandler? SlideShowNextSlide
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(SlideShowNextSlide))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(SlideShowNextSlide))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_SlideShowEndEventHandler? SlideShowEnd
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(SlideShowEnd))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(SlideShowEnd))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_PresentationPrintEventHandler? PresentationPrint
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(PresentationPrint))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(PresentationPrint))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_SlideSelectionChangedEventHandler? SlideSelectionChanged
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(SlideSelectionChanged))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(SlideSelectionChanged))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_ColorSchemeChangedEventHandler? ColorSchemeChanged
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(ColorSchemeChanged))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(ColorSchemeChanged))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Handlers receive the cancel flag by reference, and a handler that sets it affects the
        /// save that the private before-save handler above checks.
        /// </summary>
        public event EApplication_PresentationBeforeSaveEventHandler? PresentationBeforeSave
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(PresentationBeforeSave))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(PresentationBeforeSave))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_SlideShowNextClickEventHandler? SlideShowNextClick
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(SlideShowNextClick))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(SlideShowNextClick))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_AfterNewPresentationEventHandler? AfterNewPresentation
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(AfterNewPresentation))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(AfterNewPresentation))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_AfterPresentationOpenEventHandler? AfterPresentationOpen
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(AfterPresentationOpen))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(AfterPresentationOpen))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_PresentationSyncEventHandler? PresentationSync
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(PresentationSync))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(PresentationSync))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_SlideShowOnNextEventHandler? SlideShowOnNext
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(SlideShowOnNext))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(SlideShowOnNext))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_SlideShowOnPreviousEventHandler? SlideShowOnPrevious
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(SlideShowOnPrevious))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(SlideShowOnPrevious))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Handlers attach through a new ComAwareEventInfo on every add and remove, like the other
        /// members of this region.
        /// </summary>
        public event EApplication_PresentationBeforeCloseEventHandler? PresentationBeforeClose
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(PresentationBeforeClose))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(PresentationBeforeClose))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_ProtectedViewWindowOpenEventHandler? ProtectedViewWindowOpen
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(ProtectedViewWindowOpen))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(ProtectedViewWindowOpen))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_ProtectedViewWindowBeforeEditEventHandler? ProtectedViewWindowBeforeEdit
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(ProtectedViewWindowBeforeEdit))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(ProtectedViewWindowBeforeEdit))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_ProtectedViewWindowBeforeCloseEventHandler? ProtectedViewWindowBeforeClose
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(ProtectedViewWindowBeforeClose))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(ProtectedViewWindowBeforeClose))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_ProtectedViewWindowActivateEventHandler? ProtectedViewWindowActivate
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(ProtectedViewWindowActivate))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(ProtectedViewWindowActivate))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_ProtectedViewWindowDeactivateEventHandler? ProtectedViewWindowDeactivate
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(ProtectedViewWindowDeactivate))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(ProtectedViewWindowDeactivate))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// Remove must be called with the same delegate instance passed to add, or the COM sink
        /// keeps the handler.
        /// </summary>
        public event EApplication_PresentationCloseFinalEventHandler? PresentationCloseFinal
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(PresentationCloseFinal))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(PresentationCloseFinal))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        public event EApplication_AfterDragDropOnSlideEventHandler? AfterDragDropOnSlide
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(AfterDragDropOnSlide))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(AfterDragDropOnSlide))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        /// <summary>
        /// The last event in the region follows the same pattern: a new ComAwareEventInfo on each
        /// add and remove, with the handler bound to the application COM object.
        /// </summary>
        public event EApplication_AfterShapeSizeChangeEventHandler? AfterShapeSizeChange
        {
            add => new ComAwareEventInfo(typeof(EApplication_Event), nameof(AfterShapeSizeChange))
                .AddEventHandler(_applicationWrapper.ComObject, value);

            remove => new ComAwareEventInfo(typeof(EApplication_Event), nameof(AfterShapeSizeChange))
                .RemoveEventHandler(_applicationWrapper.ComObject, value);
        }

        #endregion EApplication_Event

        #endregion Unimplemented Event Handlers
    }
}
