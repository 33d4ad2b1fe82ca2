/*
 * Builds the task pane's list of every live Excel link in the active PowerPoint presentation and
 * provides the commands that update, locate, open, re-format and break those links. Initialize
 * walks every slide and shape, recursing into groups, and turns tagged chart or range links and
 * in-text links into ExcelPptLinkerViewModel rows held in ExcelPptLinkers. Most commands call
 * Initialize again afterwards so the rows match the changed document. A command finds the real
 * Shape for a row through GetShape, which rescans the presentation for shapes carrying the same
 * link id and uses the current row order to choose among twins. Auto/manual switches come back
 * from the rows through the ToggleAutoManual event, and command failures are logged rather than
 * rethrown.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Ppt;
using ZaltaVan.ViewModels.Interfaces;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Links;
using SydaRel.Model.Managers;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Model.Notifications.Actions;
using ZaltaVan.Model.Resources;
using PuCommon.Properties;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;
using Color = System.Drawing.Color;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.Links
{
    /// <summary>
    /// Single shared view model for the link manager pane; the protected constructor plus the
    /// Instance property make Instance the normal way to obtain it.
    /// </summary>
    internal class TaskPaneLinkManagerViewModel : MainViewModel, ISupportHelpButton
    {
        /// <summary>
        /// Marked volatile so the unlocked null check in Instance never sees a reference to a
        /// partly constructed object.
        /// </summary>
        private static volatile TaskPaneLinkManagerViewModel _instance;
        private static readonly object Lock = new object();

        private bool _isTaskPaneInitialized;
        private bool _hasTextLinks;
        private bool _shouldHideUnderline;

        private CustomRelayCommand _lockDataSourceSwitchCommand;
        private CustomRelayCommand _helpCommand;
        private CustomRelayCommand _updateAllCommand;
        private CustomRelayCommand<ExcelPptLinkerViewModel> _goToSlideCommand;
        private CustomRelayCommand<ExcelPptLinkerViewModel> _goToShapeCommand;
        private CustomRelayCommand<ExcelPptLinkerViewModel> _updateCommand;
        private CustomRelayCommand<ExcelPptLinkerViewModel> _openFolderCommand;
        private CustomRelayCommand<ExcelPptLinkerViewModel> _openSourceCommand;
        private CustomRelayCommand _toggleAllTextLinksUnderlineCommand;
        private CustomRelayCommand _breakAllLinksCommand;
        private CustomRelayCommand<ExcelPptLinkerViewModel> _breakLinkCommand;

        /// <summary>
        /// Stays null until the first Initialize, and Initialize treats that null as the signal to
        /// read the initial underline state from the document.
        /// </summary>
        private ObservableCollection<ExcelPptLinkerViewModel> _excelPptLinkers = null;

        /// <summary>
        /// Raised by individual rows; OnToggleAutoManual expects the sender to be a boxed bool
        /// holding the new automatic state.
        /// </summary>
        public event EventHandler<ExcelPptLinkerViewModel> ToggleAutoManual;

        protected TaskPaneLinkManagerViewModel()
        {
            // Subscribing here matters because UpdateVms hands the event's current delegate to
            // each new row, so the handler must already be attached before any row exists.
            ToggleAutoManual += OnToggleAutoManual;
        }

        //static singleton (thread safe and memory safe)
        public static TaskPaneLinkManagerViewModel Instance
        {
            get
            {
                //Double test locking pattern as described over here:https://docs.microsoft.com/en-us/dotnet/framework/performance/singleton-pattern-thread-safe
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new TaskPaneLinkManagerViewModel();
                        }
                    }
                }
                return _instance;
            }
        }

        public bool IsTaskPaneInitialized
        {
            get { return _isTaskPaneInitialized; }
            set { SetProperty(() => IsTaskPaneInitialized, ref _isTaskPaneInitialized, value); }
        }

        public ObservableCollection<ExcelPptLinkerViewModel> ExcelPptLinkers
        {
            get { return _excelPptLinkers; }
            set { SetProperty(() => ExcelPptLinkers, ref _excelPptLinkers, value); }
        }

        public bool HasTextLinks
        {
            get { return _hasTextLinks; }
            set
            {
                SetProperty(() => HasTextLinks, ref _hasTextLinks, value);
                // The tooltip depends on HasTextLinks but has no backing field, so the binding is
                // told to re-read it.
                RaisePropertyChangedMvvmLight(nameof(ShowHideUnderlineTooltip));
            }
        }

        public bool ShouldHideUnderline
        {
            get { return _shouldHideUnderline; }
            set
            {
                SetProperty(() => ShouldHideUnderline, ref _shouldHideUnderline, value);
                RaisePropertyChangedMvvmLight(nameof(ShowHideUnderlineTooltip));
                // Both the tooltip and the image are computed from this flag, so both are
                // re-raised whenever it is set.
                RaisePropertyChangedMvvmLight(nameof(ShowHideUnderlineImage));
            }
        }

        public string ShowHideUnderlineTooltip
        {
            get
            {
                // With no text links the tooltip explains why the button does nothing, whatever
                // ShouldHideUnderline holds.
                if (!HasTextLinks)
                {
                    return Translations.THE_PRESENTATION_CURRENTLY_DOES_NOT_CONTAIN_ANY_TEXT_LINK_RIGHT_CLICK_A_SHAPE_TO_INSERT_TEXT_LINK_IN_IT;
                }
                // The text describes what the next click will do: the toggle command passes
                // ShouldHideUnderline as its hide flag and then flips it.
                return ShouldHideUnderline ? Translations.HIDE_TEXT_LINKS_UNDERLINE_BY_MATCHING_BACKGROUND_COLOR : Translations.UNDERLINE_TEXT_LINKS_TO_MAKE_THE_LINK_VISIBLE;
            }
        }

        public ImageSource TargetImage => ResourcesManager.GetImageSource("Target.png");
        public ImageSource BreakLinkImage => ResourcesManager.GetImageSource("BreakLink.png");
        public ImageSource ShowHideUnderlineImage
        {
            get
            {
                if (!HasTextLinks)
                {
                    // The grey icon marks the button as having nothing to act on when the
                    // presentation has no text links.
                    return ResourcesManager.GetImageSource("Show_underline_grey.png");
                }
                return ShouldHideUnderline ? ResourcesManager.GetImageSource("Hide_underline.png") : ResourcesManager.GetImageSource("Show_underline.png");
            }
        }

        /// <summary>
        /// Shows the icon for the action a click would perform, so a locked setting shows the
        /// unlock image and an unlocked one shows the lock image.
        /// </summary>
        public ImageSource LockDataSourceImage =>
            ConstantsPpt.Instance.UserSettingsManager.ShouldLockDataSourceToPreserveFormat ? ResourcesManager.GetImageSource("unlock.png") : ResourcesManager.GetImageSource("lock.png");

        public ICommand LockDataSourceSwitchCommand
        {
            get
            {
                return _lockDataSourceSwitchCommand ?? (_lockDataSourceSwitchCommand = new CustomRelayCommand(() =>
                {
                    // Flips the persisted user setting; the image and text are computed straight
                    // from it, so both are re-raised to refresh the button.
                    var b = !ConstantsPpt.Instance.UserSettingsManager.ShouldLockDataSourceToPreserveFormat;
                    ConstantsPpt.Instance.UserSettingsManager.ShouldLockDataSourceToPreserveFormat = b;

                    RaisePropertyChangedMvvmLight(nameof(LockDataSourceImage));
                    RaisePropertyChangedMvvmLight(nameof(LockDataSourceText));
                }));
            }
        }

        /// <summary>
        /// Like the image, the text describes the action the click would take rather than the
        /// current state.
        /// </summary>
        public string LockDataSourceText => ConstantsPpt.Instance.UserSettingsManager.ShouldLockDataSourceToPreserveFormat ? Translations.CLICK_TO_AUTO_DETECT_WHEN_DATA_SOURCE_CHANGES_FORMAT_WILL_BE_RESET : Translations.CLICK_TO_LOCK_DATA_SOURCE_TO_PRESERVE_FORMAT;

        public ICommand HelpCommand
        {
            // Opens the support article in the system's default handler for web addresses through
            // Process.Start.
            get { return _helpCommand ?? (_helpCommand = new CustomRelayCommand(() => { Process.Start("https://support.vendor.example/support/solutions/articles/80001022519-excel-powerpoint-link"); })); }
        }

        public ICommand UpdateAllCommand
        {
            get
            {
                return _updateAllCommand ?? (_updateAllCommand = new CustomRelayCommand(() =>
                {
                    try
                    {
                        // The progress window stays up for the whole loop and is closed by the
                        // finally block, even after an exception or the early return below.
                        ProgressManager.Show(Translations.UPDATING_ALL_LINKS);

                        var excelPptLinkerVmsInError = new List<ExcelPptLinkerViewModel>();

                        // Rebuilding first matters because GetShape resolves twins from
                        // ExcelPptLinkers, so the rows must match the document before any shape is
                        // looked up.
                        Initialize();

                        var excelPptLinkerVms = ExcelPptLinkers;
                        for (int i = 0; i < excelPptLinkerVms.Count; i++)
                        {
                            var excelPptLinkerVm = excelPptLinkerVms[i];
                            // The counter is one-based for display: with 5 rows the first step
                            // shows "1" and "5" beside the shape name.
                            ProgressManager.Update(string.Format(Translations.UPDATING_X_Y_COLON_Z, (i + 1).ToString(), (ExcelPptLinkers.Count.ToString()), excelPptLinkerVm.ShapeName));
                            var shape = GetShape(excelPptLinkerVm);
                            var result = PowerPointExcelLinkHelper.Instance.Update(shape, excelPptLinkerVm.ExcelPptLinker.Id);
                            // Failed rows are collected rather than reported at once, so the loop
                            // still attempts every remaining link.
                            if (!result.IsSuccess())
                            {
                                excelPptLinkerVmsInError.Add(excelPptLinkerVm);
                            }
                        }

                        //refresh list in case of broken links after update
                        Initialize();

                        if (excelPptLinkerVmsInError.Count > 0)
                        {
                            // Only the first failure is reported; its notification action jumps to
                            // that shape through GoToShapeCommand.
                            var excelPptLinkerVmInError = excelPptLinkerVmsInError[0];
                            NotificationManager.AddNotification(new Notification(string.Format(Translations.NOTIFICATION_TEXT_THE_SOURCE_FILE_MAY_HAVE_BEEN_MOVED_OR_RENAMED_TO_RESTORE_THE_LINK_OPEN_THE_EXCEL_SOURCE_FILE_AND_UPDATE_AGAINXON_SLIDE_Y_Z_COULDN_T_LINK_TO_I, Environment.NewLine, excelPptLinkerVmInError.SlideIndex.ToString(), excelPptLinkerVmInError.ShapeName, excelPptLinkerVmInError.ExcelPptLinker.FilePath),
                                Translations.NOTIFICATION_TITLE_THE_SOURCE_FILE_MAY_HAVE_BEEN_MOVED_OR_RENAMED_TO_RESTORE_THE_LINK_OPEN_THE_EXCEL_SOURCE_FILE_AND_UPDATE_AGAINXON_SLIDE_Y_Z_COULDN_T_LINK_TO_I, NotificationType.Warning,
                                new NotificationAction(() => { GoToShapeCommand.Execute(excelPptLinkerVmInError); }), 7));
                            // Returning here skips the success message, so a partly failed run
                            // shows only the warning.
                            return;
                        }

                        // The count comes from the list rebuilt after the updates, so rows dropped
                        // by that rebuild are not counted.
                        NotificationManager.AddNotification(new Notification(string.Format(Translations.NOTIFICATION_TEXT_X_LINKED_OBJECTS_IN_THE_PRESENTATION_HAVE_BEEN_SUCCESSFULLY_UPDATED, ExcelPptLinkers.Count.ToString()),
                            Translations.NOTIFICATION_TITLE_X_LINKED_OBJECTS_IN_THE_PRESENTATION_HAVE_BEEN_SUCCESSFULLY_UPDATED, NotificationType.Success, 7));
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex);
                    }
                    finally
                    {
                        ProgressManager.Hide();
                    }
                }));
            }
        }

        public ICommand GoToSlideCommand
        {
            get
            {
                return _goToSlideCommand ?? (_goToSlideCommand = new CustomRelayCommand<ExcelPptLinkerViewModel>(excelPptLinkerVm =>
                {
                    try
                    {
                        GoToSlide(excelPptLinkerVm);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex);
                    }
                }));
            }
        }

        /// <summary>
        /// The slide index is the one captured when the row was built, so it is only as current as
        /// the last Initialize.
        /// </summary>
        private static void GoToSlide(ExcelPptLinkerViewModel excelPptLinkerVm)
        {
            PresentationManager.Instance.GoToSlide(excelPptLinkerVm.SlideIndex);
        }

        public ICommand GoToShapeCommand
        {
            get
            {
                return _goToShapeCommand ?? (_goToShapeCommand = new CustomRelayCommand<ExcelPptLinkerViewModel>(excelPptLinkerVm =>
                {
                    try
                    {
                        // Navigation happens in three steps: switch to the row's slide, select the
                        // whole shape, and for a text link narrow the selection to the linked text
                        // range.
                        LogHelper.Trace("Go to linked object, and select it");

                        GoToSlide(excelPptLinkerVm);

                        var shape = GetShape(excelPptLinkerVm);

                        shape.Select();

                        if (excelPptLinkerVm.ExcelPptLinker.IsText)
                        {
                            var textRange = shape.GetPuTextLinkTextRange(excelPptLinkerVm.ExcelPptLinker);
                            // Selecting the text range after the shape leaves only the linked
                            // words selected, not the whole text box.
                            textRange.Select();
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex);
                    }
                }));
            }
        }


        public ICommand UpdateCommand
        {
            get
            {
                return _updateCommand ?? (_updateCommand = new CustomRelayCommand<ExcelPptLinkerViewModel>(excelPptLinkerVm =>
                {
                    try
                    {
                        ProgressManager.Show(Translations.UPDATING_LINK);

                        var shape = GetShape(excelPptLinkerVm);

                        // The helper finds the link inside the shape by its id, so a shape holding
                        // several links updates only the one behind this row.
                        var result = PowerPointExcelLinkHelper.Instance.Update(shape, excelPptLinkerVm.ExcelPptLinker.Id);
                        if (!result.IsSuccess())
                        {
                            // Only two failure results produce a notification; any other
                            // unsuccessful result ends here with no message and the list is still
                            // rebuilt.
                            switch (result)
                            {
                                case PowerPointExcelLinkResult.UpdateFailed:
                                    NotificationManager.AddNotification(new Notification(string.Format(Translations.NOTIFICATION_TEXT_THE_SOURCE_FILE_MAY_HAVE_BEEN_MOVED_OR_RENAMED_TO_RESTORE_THE_LINK_OPEN_THE_EXCEL_SOURCE_FILE_AND_UPDATE_AGAINXON_SLIDE_Y_Z_COULDN_T_LINK_TO_I, Environment.NewLine, excelPptLinkerVm.SlideIndex.ToString(), excelPptLinkerVm.ShapeName, excelPptLinkerVm.ExcelPptLinker.FilePath),
                                        Translations.NOTIFICATION_TITLE_THE_SOURCE_FILE_MAY_HAVE_BEEN_MOVED_OR_RENAMED_TO_RESTORE_THE_LINK_OPEN_THE_EXCEL_SOURCE_FILE_AND_UPDATE_AGAINXON_SLIDE_Y_Z_COULDN_T_LINK_TO_I, NotificationType.Warning,
                                        new NotificationAction(() => { GoToShapeCommand.Execute(excelPptLinkerVm); }), 7));
                                    break;
                                case PowerPointExcelLinkResult.UpdateFailedDueToInvalidExcelData:
                                    // The message names the chart by shape.Chart.Name, so this
                                    // branch reads chart data from the shape.
                                    NotificationManager.AddNotification(new Notification(string.Format(Translations.NOTIFICATION_TEXT_AN_ISSUE_WITH_THE_FORMAT_OF_THE_X_VALUES_PREVENTED_THE_CHART_X_TO_UPDATE_PROPERLY_PLEASE_CHECK_THE_FORMAT_OF_THE_DATA_IN_THE_EXCEL_FILE_AND_TRY_AGAIN, shape.Chart.Name),
                                        Translations.NOTIFICATION_TITLE_AN_ISSUE_WITH_THE_FORMAT_OF_THE_X_VALUES_PREVENTED_THE_CHART_X_TO_UPDATE_PROPERLY_PLEASE_CHECK_THE_FORMAT_OF_THE_DATA_IN_THE_EXCEL_FILE_AND_TRY_AGAIN, NotificationType.Warning, 7));
                                    break;
                            }
                        }

                        // Rebuilding after the update refreshes rows whose state the update may
                        // have changed, such as a link that is now broken.
                        Initialize();
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex);
                    }
                    finally
                    {
                        ProgressManager.Hide();
                    }
                }));
            }
        }

        public ICommand OpenFolderCommand
        {
            get
            {
                return _openFolderCommand ?? (_openFolderCommand = new CustomRelayCommand<ExcelPptLinkerViewModel>(excelPptLinkerVm =>
                {
                    try
                    {
                        var excelPptLinkerBase = excelPptLinkerVm.ExcelPptLinker;
                        // The folder is taken from the link's stored SourceFullName, so no shape
                        // lookup is needed for this command.
                        PowerPointExcelLinkHelper.Instance.OpenFolder(excelPptLinkerBase.SourceFullName);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex);
                    }
                }));
            }
        }


        public ICommand OpenSourceCommand
        {
            get
            {
                return _openSourceCommand ?? (_openSourceCommand = new CustomRelayCommand<ExcelPptLinkerViewModel>(excelPptLinkerVm =>
                {
                    try
                    {
                        var shape = GetShape(excelPptLinkerVm);
                        PowerPointExcelLinkHelper.Instance.OpenSource(shape, excelPptLinkerVm.ExcelPptLinker);

                        // Opening the source goes through the helper with both the shape and the
                        // link data, and the list is rebuilt afterwards in case that changed any
                        // links.
                        Initialize();
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex);
                    }
                }));
            }
        }

        public ICommand ToggleAllTextLinksUnderlineCommand
        {
            get
            {
                return _toggleAllTextLinksUnderlineCommand ?? (_toggleAllTextLinksUnderlineCommand = new CustomRelayCommand(() =>
                {
                    try
                    {
                        // The rows are rebuilt first so GetShape's twin matching works against
                        // rows that match the document.
                        Initialize();

                        // A shape holding several text links produces one row per link, so the
                        // same shape can be reached and toggled more than once with the same flag.
                        foreach (var excelPptLinkerVm in ExcelPptLinkers.Where(e => e.ExcelPptLinker.IsText))
                        {
                            var shape = GetShape(excelPptLinkerVm);

                            var excelPptLinkers = shape.GetPuTextLinks();
                            // Shapes whose text links are gone are skipped, so the helper is never
                            // called with an empty list.
                            if (excelPptLinkers.Count == 0)
                            {
                                continue;
                            }

                            // The current value of ShouldHideUnderline is the hide flag applied to
                            // every shape in this pass.
                            PowerPointExcelLinkHelper.Instance.DoToggleTextLinksUnderline(shape, excelPptLinkers, ShouldHideUnderline);
                        }
                        // The flag is flipped only after all shapes are processed, so it then
                        // names the next action and updates the tooltip and image bindings.
                        ShouldHideUnderline = !ShouldHideUnderline;
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex);
                    }
                }));
            }
        }


        public ICommand BreakAllLinksCommand
        {
            get
            {
                return _breakAllLinksCommand ?? (_breakAllLinksCommand = new CustomRelayCommand(() =>
                {
                    try
                    {
                        // One confirmation covers the whole operation; every link is then broken
                        // with askConfirmation set to false, so no per-link prompt appears.
                        if (MessageBoxResult.Yes != MessageBox.Show(Translations.MESSAGE_BOX_TEXT_ARE_YOU_SURE_YOU_WANT_TO_BREAK_ALL_LINKS_IN_THE_PRESENTATION_THIS_ACTION_CANNOT_BE_UNDONE, Translations.MESSAGE_BOX_TITLE_ARE_YOU_SURE_YOU_WANT_TO_BREAK_ALL_LINKS_IN_THE_PRESENTATION_THIS_ACTION_CANNOT_BE_UNDONE, MessageBoxButton.YesNo, MessageBoxImage.Question))
                        {
                            return;
                        }

                        Initialize();

                        foreach (var excelPptLinkerVm in ExcelPptLinkers)
                        {
                            // The rows are not rebuilt inside the loop, so every lookup matches
                            // twins against the list taken before any link was broken.
                            BreakLink(excelPptLinkerVm, false);
                        }

                        // The final rebuild drops the rows whose links were just broken.
                        Initialize();
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex);
                    }
                }));
            }
        }

        public ICommand BreakLinkCommand
        {
            get
            {
                return _breakLinkCommand ?? (_breakLinkCommand = new CustomRelayCommand<ExcelPptLinkerViewModel>(excelPptLinkerVm =>
                {
                    try
                    {
                        // The list is rebuilt only when the helper returns true, so a declined
                        // prompt leaves the rows untouched.
                        if (BreakLink(excelPptLinkerVm))
                        {
                            //Need to re-initialize linkInfoVms just like a slide change
                            //Even in case of Textlink, we only remove the targeted link.
                            Initialize();
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex);
                    }
                }));
            }
        }

        /// <summary>
        /// Returns the helper's result unchanged; callers use it to decide whether to rebuild the
        /// list.
        /// </summary>
        private bool BreakLink(ExcelPptLinkerViewModel excelPptLinkerVm, bool askConfirmation = true)
        {
            var shape = GetShape(excelPptLinkerVm);
            if (PowerPointExcelLinkHelper.Instance.BreakLink(excelPptLinkerVm.ExcelPptLinker, shape, askConfirmation))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Replaces ExcelPptLinkers with a new collection on every call, so bindings receive a
        /// change of the whole list rather than item-by-item edits.
        /// </summary>
        public void Initialize()
        {
            var excelPptLinkerVms = GetExcelPptLinkers();

            //Text link VM does not discriminate link/text link because we need the text to display in the box in case of text link
            var excelPptTextLinkerVms = excelPptLinkerVms.Where(e => e.ExcelPptLinker.IsText).ToList();

            // Setting this also refreshes the underline tooltip through the property setter.
            HasTextLinks = excelPptTextLinkerVms.Count > 0;

            // The underline state is read from the document only on the first call, so later
            // rebuilds do not overwrite the value that the toggle command keeps in memory.
            if (ExcelPptLinkers == null)
            {
                // Gathers the shapes behind every text link row so the helper can work out the
                // current underline state from them.
                var shapes = GetShapes(excelPptTextLinkerVms);
                ShouldHideUnderline = PowerPointExcelLinkHelper.Instance.GetShouldHideUnderline(shapes);
            }

            ExcelPptLinkers = new ObservableCollection<ExcelPptLinkerViewModel>(excelPptLinkerVms);
        }

        /// <summary>
        /// Rows are ordered by slide, and within a slide all text links come before chart and range
        /// links; GetTwinIndex depends on this order when it counts rows.
        /// </summary>
        private List<ExcelPptLinkerViewModel> GetExcelPptLinkers()
        {
            var excelPptLinkerViewModels = new List<ExcelPptLinkerViewModel>();

            foreach (Slide slide in ConstantsPpt.Instance.ActivePresentation.Slides)
            {
                SetExcelPuTextLinkers(excelPptLinkerViewModels, slide);

                foreach (Shape shape in slide.Shapes)
                {
                    SetExcelPptLinkers(excelPptLinkerViewModels, shape, slide.SlideIndex);
                }
            }
            return excelPptLinkerViewModels;
        }

        private void SetExcelPuTextLinkers(List<ExcelPptLinkerViewModel> excelPptLinkerViewModels, Slide slide)
        {
            // A slide with no hyperlinks is skipped for text links, so its shapes are not searched
            // for text links at all.
            if (slide.Hyperlinks.Count == 0)
            {
                return;
            }


            foreach (Shape shape in slide.Shapes)
            {
                SetExcelPuTextLinkers(excelPptLinkerViewModels, slide, shape, slide.SlideIndex);
            }
        }

        private void SetExcelPptLinkers(List<ExcelPptLinkerViewModel> excelPptLinkerViewModels, Shape shape, int slideIndex)
        {
            // Group members are visited before the group itself, and the group is still checked
            // for its own link afterwards.
            if (shape.IsGroup())
            {
                foreach (Shape subShape in shape.GroupItems)
                {
                    SetExcelPptLinkers(excelPptLinkerViewModels, subShape, slideIndex);
                }
            }

            if (shape.HasPuChartOrRangeLink())
            {
                // The link data is stored as a serialized string in a shape tag and is rebuilt
                // here as an ExcelPptLinker.
                var excelPptLinkerString = shape.Tags["ZALTAVAN_POWER_POINT_EXCEL_LINK_TAG_NAME"];
                var excelPptLinker = excelPptLinkerString.Deserialize<ExcelPptLinker>();
                // Entries whose link is no longer active get no row.
                if (!excelPptLinker.IsLinked)
                {
                    return;
                }

                // The auto/manual state comes from the shape's own link settings, not from the
                // stored link data.
                var isAuto = shape.LinkFormat.AutoUpdate == PpUpdateOption.ppUpdateOptionAutomatic;
                var shapeName = GetShapeName(shape);

                UpdateVms(excelPptLinkerViewModels, excelPptLinker, isAuto, slideIndex, shapeName);
            }
        }

        private void SetExcelPuTextLinkers(List<ExcelPptLinkerViewModel> excelPptLinkerViewModels, Slide slide, Shape shape, int slideIndex)
        {
            if (shape.IsGroup())
            {
                foreach (Shape subShape in shape.GroupItems)
                {
                    SetExcelPuTextLinkers(excelPptLinkerViewModels, slide, subShape, slideIndex);
                }
            }

            if (shape.HasPuTextLink())
            {
                var excelPptLinkers = shape.GetPuTextLinks();
                foreach (var excelPptLinker in excelPptLinkers)
                {
                    // Broken text links get no row, unlike chart and range links, which are
                    // filtered by IsLinked instead.
                    if (excelPptLinker.IsBrokenLink)
                    {
                        continue;
                    }

                    // The row title is the linked text itself; when that text is empty, the shape
                    // or chart name is used instead.
                    var shapeName = shape.GetPuTextLinkTextRange(excelPptLinker).Text;
                    if (string.IsNullOrEmpty(shapeName))
                    {
                        shapeName = GetShapeName(shape);
                    }

                    // Text link rows are always created as manual (isAuto false).
                    UpdateVms(excelPptLinkerViewModels, excelPptLinker, false, slideIndex, shapeName);
                }
            }
        }

        private void UpdateVms(List<ExcelPptLinkerViewModel> excelPptLinkerViewModels, ExcelPptLinker excelPptLinker, bool isAuto, int slideIndex, string title)
        {
            // Every row receives the ToggleAutoManual delegate, so its auto/manual changes come
            // back to OnToggleAutoManual.
            var excelPptLinkerVm = new ExcelPptLinkerViewModel(excelPptLinker, slideIndex, title, isAuto, ToggleAutoManual);

            excelPptLinkerViewModels.Add(excelPptLinkerVm);
        }

        /// <summary>
        /// Only charts that have a title use that title; a chart without one, and any other shape,
        /// fall back to the shape name.
        /// </summary>
        private static string GetShapeName(Shape shape)
        {
            if (!shape.IsChart())
            {
                return shape.Name;
            }

            if (!shape.Chart.HasTitle)
            {
                return shape.Name;
            }

            return shape.Chart.ChartTitle.Text;
        }

        private void OnToggleAutoManual(object sender, ExcelPptLinkerViewModel excelPptLinkerVm)
        {
            try
            {
                // A sender that is not a bool makes this cast throw, and the catch below only logs
                // it, so no link is changed.
                var isAutomatic = (bool)sender;
                var shape = GetShape(excelPptLinkerVm);
                PowerPointExcelLinkHelper.Instance.ToggleAutoManual(shape, isAutomatic, excelPptLinkerVm.ExcelPptLinker.Id);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }


        /// <summary>
        /// GetShape returns null with a warning when no shape carries the link id, the single shape
        /// when exactly one does, and a twin chosen by GetTwinIndex when several do.
        /// </summary>
        private Shape GetShape(ExcelPptLinkerViewModel excelPptLinkerVm)
        {
            var shapes = GetShapes(excelPptLinkerVm.ExcelPptLinker);

            if (shapes.Count == 0)
            {
                LogHelper.Warning("No link shape found '" + excelPptLinkerVm.ShapeName + "'");
                return null;
            }

            if (shapes.Count == 1)
            {
                LogHelper.Debug("Link shape found '" + excelPptLinkerVm.ShapeName + "'");
                return shapes[0];
            }

            // We need to find the right index as we're looking at a list of objects that can be twins objects (same link id on multiple slides)
            var twinIndex = GetTwinIndex(excelPptLinkerVm);
            return shapes[twinIndex];
        }

        /// <summary>
        /// The result indexes into the list that GetShapes returns for the same id, so the row scan
        /// and the shape scan must meet same-id links in the same order. Example: rows with this id
        /// are A (slide 2, "Sales"), B (slide 3, "Sales") and C (slide 3, "Chart 4"); a target
        /// matching C skips A, records 1 for B, and returns 2 at C. A target on slide 3 with no
        /// matching name gets 1.
        /// </summary>
        private int GetTwinIndex(ExcelPptLinkerViewModel excelPptLinkerVm)
        {
            var twinMatches = new List<int>();

            var currentLinkerVmIndex = 0;
            foreach (var linkerVm in ExcelPptLinkers)
            {
                if (linkerVm.ExcelPptLinker.Id == excelPptLinkerVm.ExcelPptLinker.Id)
                {
                    //Hacky to try to match twins as not targetable otherwise
                    //Match the index
                    if (linkerVm.SlideIndex == excelPptLinkerVm.SlideIndex)
                    {
                        //If we need to return the current index
                        if (linkerVm.ShapeName == excelPptLinkerVm.ShapeName)
                        {
                            return currentLinkerVmIndex;
                        }

                        twinMatches.Add(currentLinkerVmIndex);
                        //Take first one with the right slideIndex
                    }
                    // The counter advances only on rows with the same id, so it counts positions
                    // among twins, not positions in the whole list.
                    currentLinkerVmIndex++;
                }
            }

            // With no exact name match, the first twin on the same slide is chosen.
            if (twinMatches.Count >= 1)
            {
                return twinMatches[0];
            }

            // This happens in situation where we have a link and its dependency (ex: range name)
            // we check for find link id in order to find the corresponding shape
            // but this process only finds the link, and not its dependencies
            // If we don't return a value avaliable range, this process will fail
            return 0;
        }

        /// <summary>
        /// Concatenates the shapes for every given row, so shared twins can appear more than once
        /// in the result.
        /// </summary>
        private List<Shape> GetShapes(List<ExcelPptLinkerViewModel> excelPptLinkersVm)
        {
            var shapes = new List<Shape>();

            foreach (var excelPptLinkerVm in excelPptLinkersVm)
            {
                var excelPptLinkerShapes = GetShapes(excelPptLinkerVm.ExcelPptLinker);
                shapes.AddRange(excelPptLinkerShapes);
            }

            return shapes;
        }

        /// <summary>
        /// Each call rescans every slide of the active presentation, so each GetShape costs a full
        /// document scan.
        /// </summary>
        private List<Shape> GetShapes(ExcelPptLinker excelPptLinkerBase)
        {
            LogHelper.Debug($"Retrieving linked shapes");

            var shapes = new List<Shape>();

            //Make sure to lookup just once for each couple target/source
            //Eg: range name is dependent of chart: when we remove chart, we remove range name link, but if mutliple chart link to same range name
            //we have double targeting the range name -> exception.
            var excelPptLinkerIds = new HashSet<string>();

            foreach (Slide slide in ConstantsPpt.Instance.ActivePresentation.Slides)
            {
                foreach (Shape shape in slide.Shapes)
                {
                    GetShapes(excelPptLinkerIds, shapes, excelPptLinkerBase, shape);
                }
            }

            LogHelper.Debug($"Linked shapes count: {shapes.Count}");

            return shapes;
        }

        /// <summary>
        /// Group members are searched before the group itself, matching the visiting order of
        /// SetExcelPptLinkers.
        /// </summary>
        private void GetShapes(HashSet<string> excelPptLinkerIds, List<Shape> shapes, ExcelPptLinker excelPptLinkerBase, Shape shape)
        {
            if (shape.IsGroup())
            {
                foreach (Shape subShape in shape.GroupItems)
                {
                    GetShapes(excelPptLinkerIds, shapes, excelPptLinkerBase, subShape);
                }
            }

            ExcelPptLinker excelPptLinker;
            // A text link check takes priority: a shape with text links is never checked for a
            // chart or range tag in this method.
            if (shape.HasPuTextLink())
            {
                excelPptLinker = shape.GetPuTextLink(excelPptLinkerBase);
                // A null result means this shape holds no text link matching the sought link, so
                // the shape is not added.
                if (excelPptLinker == null)
                {
                    return;
                }
            }
            else if (shape.HasPuChartOrRangeLink())
            {
                var linkInfoString = shape.Tags["ZALTAVAN_POWER_POINT_EXCEL_LINK_TAG_NAME"];
                excelPptLinker = linkInfoString.Deserialize<ExcelPptLinker>();

                // An entry whose link is no longer active is never returned as a match, mirroring
                // the row filter in SetExcelPptLinkers.
                if (!excelPptLinker.IsLinked)
                {
                    return;
                }
            }
            else
            {
                return;
            }

            // Every shape with the sought id is added, so twins on several slides are all returned
            // in scan order.
            if (excelPptLinker.Id == excelPptLinkerBase.Id)
            {
                shapes.Add(shape);
                excelPptLinkerIds.Add(excelPptLinkerBase.Id);
            }
        }
    }
}
