/*
 * View model for a task pane that lists the Excel-to-PowerPoint links found in the active
 * presentation and runs update, break, navigate, open-source and underline-toggle actions on them.
 * Initialize rebuilds ExcelPptLinkers from the model list builder each time, creating fresh linker
 * view models and re-checking the previously checked ones by id. A checkbox change on a linker
 * arrives through CheckChangedEvent and adds or removes it in SelectedLinks. Changes to either
 * collection then recompute the update-button text, the tooltips and the tri-state
 * AllLinksChecked. Bulk actions work on the checked links, or on every link when none is checked,
 * and call Initialize before and after so they act on and show fresh data.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using GalaSoft.MvvmLight;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Dialog;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.TaskPane;
using SydaRel.Model.COM;
using SydaRel.Model.Links;
using SydaRel.Model.Memento;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model.Resources;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Interfaces;

namespace SydaRel.ViewModels.Links
{
    internal class TaskPaneExcelPptLinkManagerViewModel : MainViewModel
    {
        private readonly IExcelPptLinkerModelListBuilder _excelPptLinkerModelListBuilder;
        private readonly IExcelPptLinkHelper _excelPptLinkHelper;
        private readonly IExcelPptLinkManagerFactory _excelPptLinkManagerFactory;
        private readonly IExcelPptLinkerFilter _linkerFilter;
        private readonly INotificationManager _notificationManager;
        private readonly IPresentationHelper _presentationHelper;
        private readonly IPuDialogService _puDialogService;
        private readonly ITaskPaneManagerService _taskPaneManagerService;
        private readonly IOfficeUndoService _undoService;
        private readonly IPptApplication _pptApplication;
        private ICommand _helpCommand;
        /// <summary>
        /// Bound flag for the pane's initialized state; nothing in this class reads it.
        /// </summary>
        private bool _isTaskPaneInitialized;
        private bool _hasTextLinks;
        /// <summary>
        /// Starts true in the constructor; when true, the next toggle hides text-link underlines,
        /// and ToggleAllTextLinksUnderline flips it after each run.
        /// </summary>
        private bool _shouldHideUnderline;
        /// <summary>
        /// Holds the currently checked linkers; it is kept in step with the linkers' checkboxes by
        /// ExcelPptLinkerVmOnCheckChangedEvent.
        /// </summary>
        private ObservableCollection<ExcelPptLinkerViewModel> _selectedLinks;
        private string _updateAllText;
        private string _updateAllTextTooltip;
        private string _breakAllLinksTooltip;
        /// <summary>
        /// Set only while the AllLinksChecked setter pushes its value to every linker, so
        /// SelectedLinksOnCollectionChanged does not write AllLinksChecked back in the middle of
        /// that loop.
        /// </summary>
        private bool _updatingFromAllLinksChecked;
        /// <summary>
        /// Tri-state header checkbox: true or false when set by the user, null when only some links
        /// are checked.
        /// </summary>
        private bool? _allLinksChecked;
        private ICommand _updateAllCommand;
        private ICommand _goToSlideCommand;
        private ICommand _goToShapeCommand;
        private ICommand _updateCommand;
        private ICommand _openSourceCommand;
        private ICommand _toggleAllTextLinksUnderlineCommand;
        private ICommand _breakAllLinksCommand;
        private ICommand _breakLinkCommand;
        private ICommand _selectDataSourceCommand;

        public string LinkManagerHelpLink => HelpLinksHelper.GetCompleteHelpLink("80001022519-excel-powerpoint-link");

        /// <summary>
        /// All dependencies are stored as given; the PowerPoint application is read once from the
        /// provider and kept for the view model's lifetime.
        /// </summary>
        public TaskPaneExcelPptLinkManagerViewModel(IOfficeUndoService undoService, PuOfficeComWrapper.Ppt.IPptApplicationProvider pptApplicationProvider, INotificationManager notificationManager, IExcelPptLinkHelper excelPptLinkHelper, IExcelPptLinkManagerFactory excelPptLinkManagerFactory, IExcelPptLinkerModelListBuilder excelPptLinkerModelListBuilder, IPresentationHelper presentationHelper, IExcelPptLinkerFilter linkerFilter, ITaskPaneManagerService taskPaneManagerService, IPuDialogService puDialogService)
        {
            _shouldHideUnderline = true;
            TargetImage = ResourcesManager.GetImageSource("target_43x42.png");
            BreakLinkImage = ResourcesManager.GetImageSource("break_excel_ppt_link_36x42.png");
            SelectDataSourceImage = ResourcesManager.GetImageSource("chart_edit_data_source_32x32.png");
            _undoService = undoService;
            _pptApplication = pptApplicationProvider.PptApplication;
            _notificationManager = notificationManager;
            _excelPptLinkHelper = excelPptLinkHelper;
            _excelPptLinkManagerFactory = excelPptLinkManagerFactory;
            _excelPptLinkerModelListBuilder = excelPptLinkerModelListBuilder;
            _presentationHelper = presentationHelper;
            _linkerFilter = linkerFilter;
            _taskPaneManagerService = taskPaneManagerService;
            _puDialogService = puDialogService;
            _selectedLinks = new ObservableCollection<ExcelPptLinkerViewModel>();
            // Both collections feed the same handler, because the button text depends on the
            // selected count and, when nothing is selected, on the total count.
            _selectedLinks.CollectionChanged += SelectedLinksOnCollectionChanged;
            ExcelPptLinkers = new ObservableCollection<ExcelPptLinkerViewModel>();
            ExcelPptLinkers.CollectionChanged += SelectedLinksOnCollectionChanged;
        }

        /// <summary>
        /// Like the other commands, it is built on first access and cached in its field, so
        /// bindings always get the same instance.
        /// </summary>
        public ICommand HelpCommand => _helpCommand ?? (_helpCommand = RelayCommandFactory.CreateRelayCommand(delegate
        {
            // Hands the help URL to the shell, which opens it with the default handler.
            Process.Start(LinkManagerHelpLink);
        }));

        public bool IsTaskPaneInitialized
        {
            get
            {
                return _isTaskPaneInitialized;
            }
            set
            {
                SetProperty(ref _isTaskPaneInitialized, value, "IsTaskPaneInitialized");
            }
        }

        public ObservableCollection<ExcelPptLinkerViewModel> ExcelPptLinkers { get; }

        public bool HasTextLinks
        {
            get
            {
                return _hasTextLinks;
            }
            set
            {
                // The tooltip and image getters depend on this flag, so their change notifications
                // are raised along with it.
                SetProperty(ref _hasTextLinks, value, "HasTextLinks");
                RaisePropertyChangedMvvmLight("ShowHideUnderlineTooltip");
                RaisePropertyChangedMvvmLight("ShowHideUnderlineImage");
            }
        }

        public bool ShouldHideUnderline
        {
            get
            {
                return _shouldHideUnderline;
            }
            set
            {
                SetProperty(ref _shouldHideUnderline, value, "ShouldHideUnderline");
                RaisePropertyChangedMvvmLight("ShowHideUnderlineTooltip");
                RaisePropertyChangedMvvmLight("ShowHideUnderlineImage");
            }
        }

        /// <summary>
        /// Three cases: no text links gives the "no text link" hint; otherwise the wording follows
        /// whether the next toggle will add or hide underlines.
        /// </summary>
        public string ShowHideUnderlineTooltip
        {
            get
            {
                if (!HasTextLinks)
                {
                    return Translations.THE_PRESENTATION_CURRENTLY_DOES_NOT_CONTAIN_ANY_TEXT_LINK_RIGHT_CLICK_A_SHAPE_TO_INSERT_TEXT_LINK_IN_IT;
                }

                if (!ShouldHideUnderline)
                {
                    return Translations.UNDERLINE_TEXT_LINKS_TO_MAKE_THE_LINK_VISIBLE;
                }

                return Translations.HIDE_TEXT_LINKS_UNDERLINE_BY_MATCHING_BACKGROUND_COLOR;
            }
        }

        public ObservableCollection<ExcelPptLinkerViewModel> SelectedLinks
        {
            get
            {
                return _selectedLinks;
            }
            set
            {
                SetProperty(ref _selectedLinks, value, "SelectedLinks");
            }
        }

        public string UpdateAllText
        {
            get
            {
                return _updateAllText;
            }
            set
            {
                SetProperty(ref _updateAllText, value, "UpdateAllText");
            }
        }

        public string UpdateAllTextTooltip
        {
            get
            {
                return _updateAllTextTooltip;
            }
            set
            {
                SetProperty(ref _updateAllTextTooltip, value, "UpdateAllTextTooltip");
            }
        }

        public string BreakAllLinksTooltip
        {
            get
            {
                return _breakAllLinksTooltip;
            }
            set
            {
                SetProperty(ref _breakAllLinksTooltip, value, "BreakAllLinksTooltip");
            }
        }

        public bool? AllLinksChecked
        {
            get
            {
                return _allLinksChecked;
            }
            set
            {
                // Assigned directly and notified on every set, even when the value is unchanged.
                _allLinksChecked = value;
                RaisePropertyChanged("AllLinksChecked");
                // A null value, meaning partial selection, only updates the header and leaves the
                // individual checkboxes alone.
                if (value.HasValue)
                {
                    _updatingFromAllLinksChecked = true;
                    foreach (ExcelPptLinkerViewModel excelPptLinker in ExcelPptLinkers)
                    {
                        excelPptLinker.IsChecked = value.Value;
                    }

                    _updatingFromAllLinksChecked = false;
                }
            }
        }

        public ImageSource TargetImage { get; }

        public ImageSource BreakLinkImage { get; }

        /// <summary>
        /// Uses the same three cases as ShowHideUnderlineTooltip, with a grey image when the
        /// presentation has no text links.
        /// </summary>
        public ImageSource ShowHideUnderlineImage
        {
            get
            {
                if (!HasTextLinks)
                {
                    return ResourcesManager.GetImageSource("show_underline_grey_41x42.png");
                }
                if (!ShouldHideUnderline)
                {
                    return ResourcesManager.GetImageSource("hide_underline_41x41.png");
                }
                return ResourcesManager.GetImageSource("show_underline_41x42.png");
            }
        }

        public ImageSource SelectDataSourceImage { get; }

        public ICommand UpdateAllCommand => _updateAllCommand ?? (_updateAllCommand = RelayCommandFactory.CreateRelayCommand(delegate
        {
            UpdateAll();
        }));

        /// <summary>
        /// Updates the checked links, or all links when none is checked, and posts one summary
        /// notification; exceptions are only logged.
        /// </summary>
        private void UpdateAll()
        {
            // Captures the PowerPoint selection and active slide index so that the finally block
            // can restore them after the update has moved around the presentation.
            SelectionMemento.Originator originator = new SelectionMemento.Originator(_presentationHelper);
            SelectionMemento selectionMemento = originator.CreateMemento(_pptApplication.ActiveWindow.Selection, _pptApplication.ActiveWindow2.ActiveSlide.SlideIndex);
            try
            {
                CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
                // The progress title says "all" only when nothing is checked; the token source is
                // handed to the progress window, which is the only place a cancel can come from.
                ProgressManager.Show((SelectedLinks.Count == 0) ? Translations.UPDATING_ALL_LINKS : Translations.UPDATING_SELECTED_LINKS, cancellationTokenSource);
                // Copied before Initialize, because Initialize clears SelectedLinks and replaces
                // every linker view model with a new instance.
                List<ExcelPptLinkerViewModel> selectedLinkers = SelectedLinks.ToList();
                Initialize();
                // Maps the old selection onto the fresh instances by id; for example, old
                // selection {A, C} against fresh [A, B, C] yields the new A and C.
                selectedLinkers = GetLinkerViewModelsToUpdate(selectedLinkers, ExcelPptLinkers);
                // The link manager is built only from the models being updated, and only the
                // results reporting IsFailed are kept.
                List<ExcelPptLinkResult> failedResults = (from excelPptLinkResult in _excelPptLinkManagerFactory.Create(selectedLinkers.Select((ExcelPptLinkerViewModel l) => l.Model)).UpdateAll(selectedLinkers.Select((ExcelPptLinkerViewModel l) => l.Model), _linkerFilter, cancellationTokenSource.Token)
                                                 where excelPptLinkResult.IsFailed()
                                                 select excelPptLinkResult).ToList();
                // The second refresh shows the post-update state of every link in the pane.
                Initialize();
                // Pumps pending Windows Forms messages on this thread before a notification is
                // posted.
                System.Windows.Forms.Application.DoEvents();
                // Failures take priority over cancellation, which takes priority over success; the
                // error notification's action reopens the Link Manager pane.
                if (failedResults.Count > 0)
                {
                    _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_AT_LEAST_ONE_LINK_HAS_NOT_BEEN_UPDATED_BECAUSE_SOMETHING_WRONG_HAPPENED_SEE_THE_LINK_MANAGER_FOR_MORE_INFORMATION, Translations.NOTIFICATION_TITLE_AT_LEAST_ONE_LINK_HAS_NOT_BEEN_UPDATED_BECAUSE_SOMETHING_WRONG_HAPPENED_SEE_THE_LINK_MANAGER_FOR_MORE_INFORMATION, NotificationType.Error, delegate
                    {
                        _taskPaneManagerService.ToggleTaskPaneVisibility(TaskPaneEnum.LinkManager, true);
                    }));
                }
                else if (cancellationTokenSource.IsCancellationRequested)
                {
                    // The count reported here and on success is the number of links requested, for
                    // example 3 when three links were checked.
                    _notificationManager.AddNotification(new Notification(string.Format(Translations.NOTIFICATION_TEXT_THE_UPDATE_OF_THE_LINKED_OBJECTS_IN_THE_PRESENTATION_HAVE_BEEN_CANCELLED, selectedLinkers.Count.ToString()), Translations.NOTIFICATION_TITLE_THE_UPDATE_OF_THE_LINKED_OBJECTS_IN_THE_PRESENTATION_HAVE_BEEN_CANCELLED, NotificationType.Error));
                }
                else
                {
                    _notificationManager.AddNotification(new Notification(string.Format(Translations.NOTIFICATION_TEXT_X_LINKED_OBJECTS_IN_THE_PRESENTATION_HAVE_BEEN_SUCCESSFULLY_UPDATED, selectedLinkers.Count.ToString()), Translations.NOTIFICATION_TITLE_X_LINKED_OBJECTS_IN_THE_PRESENTATION_HAVE_BEEN_SUCCESSFULLY_UPDATED, NotificationType.Success));
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            finally
            {
                ProgressManager.Close(null);
                originator.RestoreMemento(selectionMemento);
            }
        }

        /// <summary>
        /// An empty selection means every link. Otherwise Intersect with the id comparer returns
        /// distinct elements of allLinkers in their original order, so the caller always gets the
        /// current instances and never stale ones.
        /// </summary>
        private static List<ExcelPptLinkerViewModel> GetLinkerViewModelsToUpdate(List<ExcelPptLinkerViewModel> selectedLinkers, IEnumerable<ExcelPptLinkerViewModel> allLinkers)
        {
            if (selectedLinkers.Count <= 0)
            {
                return allLinkers.ToList();
            }

            return allLinkers.Intersect(selectedLinkers, new ExcelPptLinkerViewModelIdComparer()).ToList();
        }

        public ICommand GoToSlideCommand => _goToSlideCommand ?? (_goToSlideCommand = RelayCommandFactory.CreateRelayCommand(delegate (ExcelPptLinkerViewModel excelPptLinkerVm)
        {
            GoToSlide(excelPptLinkerVm);
        }));

        public ICommand GoToShapeCommand => _goToShapeCommand ?? (_goToShapeCommand = RelayCommandFactory.CreateRelayCommand(delegate (ExcelPptLinkerViewModel excelPptLinkerVm)
        {
            GoToShape(excelPptLinkerVm);
        }));

        public ICommand UpdateCommand => _updateCommand ?? (_updateCommand = RelayCommandFactory.CreateRelayCommand(delegate (ExcelPptLinkerViewModel linkerViewModel)
        {
            UpdateLink(linkerViewModel);
        }));

        public ICommand OpenSourceCommand => _openSourceCommand ?? (_openSourceCommand = RelayCommandFactory.CreateRelayCommand(delegate (ExcelPptLinkerViewModel excelPptLinkerVm)
        {
            OpenSource(excelPptLinkerVm);
        }));

        /// <summary>
        /// Refreshes a single link and reports its resulting status; exceptions are logged, and the
        /// selection is restored as in UpdateAll.
        /// </summary>
        private void UpdateLink(ExcelPptLinkerViewModel linkerViewModel)
        {
            SelectionMemento.Originator originator = new SelectionMemento.Originator(_presentationHelper);
            SelectionMemento selectionMemento = originator.CreateMemento(_pptApplication.ActiveWindow.Selection, _pptApplication.ActiveWindow2.ActiveSlide.SlideIndex);
            try
            {
                ProgressManager.Show(Translations.UPDATING_LINK);
                // The manager is built over all listed models, even though only one link is
                // updated.
                IExcelPptLinkManager excelPptLinkManager = _excelPptLinkManagerFactory.Create(ExcelPptLinkers.Select((ExcelPptLinkerViewModel l) => l.Model));
                ExcelPptLinkResult excelPptLinkResult = excelPptLinkManager.UpdateOnce(linkerViewModel.Model, _linkerFilter);

                // The status comes from the model after UpdateOnce has run; when there is one, its
                // action jumps to the shape named in the update result.
                INotification statusNotification = ExcelPptLinkNotificationProvider.GetStatusNotification(linkerViewModel.Model);
                if (statusNotification != null)
                {
                    statusNotification.AddAction(delegate
                    {
                        excelPptLinkManager.GoToShape(excelPptLinkResult.ExcelPptLinker, excelPptLinkResult.SlideIndex, excelPptLinkResult.ShapeName);
                    });
                    _notificationManager.AddNotification(statusNotification);
                }
                // Rebuilds the list so the row shows the new state; this also replaces
                // linkerViewModel with a fresh instance.
                Initialize();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            finally
            {
                ProgressManager.Close(null);
                originator.RestoreMemento(selectionMemento);
            }
        }

        /// <summary>
        /// Breaks the checked links, or all links when none is checked, after a Yes/No
        /// confirmation; answering No returns before any progress window opens.
        /// </summary>
        private void BreakAllLinks()
        {
            try
            {
                string messageText;
                string messageTitle;
                // The dialog wording depends on whether nothing is checked (all links) or some
                // links are checked.
                if (SelectedLinks.Count == 0)
                {
                    messageText = Translations.MESSAGE_BOX_TEXT_ARE_YOU_SURE_YOU_WANT_TO_BREAK_ALL_LINKS_IN_THE_PRESENTATION_THIS_ACTION_CANNOT_BE_UNDONE;
                    messageTitle = Translations.NOTIFICATION_TEXT_ARE_YOU_SURE_YOU_WANT_TO_BREAK_THE_SELECTED_LINKS_IN_THE_PRESENTATION_THIS_ACTION_CANNOT_BE_UNDONE;
                }
                else
                {
                    messageText = Translations.NOTIFICATION_TEXT_ARE_YOU_SURE_YOU_WANT_TO_BREAK_THE_SELECTED_LINKS_IN_THE_PRESENTATION_THIS_ACTION_CANNOT_BE_UNDONE;
                    messageTitle = Translations.NOTIFICATION_TITLE_ARE_YOU_SURE_YOU_WANT_TO_BREAK_THE_SELECTED_LINKS_IN_THE_PRESENTATION_THIS_ACTION_CANNOT_BE_UNDONE;
                }

                if (MessageBoxResult.Yes != _puDialogService.MessageBox(messageText, messageTitle, MessageBoxButton.YesNo, MessageBoxImage.Question))
                {
                    return;
                }

                try
                {
                    ProgressManager.Show(Translations.BREAK_ALL_LINKS);
                    // The selection is copied and mapped onto fresh instances after Initialize, as
                    // in UpdateAll.
                    List<ExcelPptLinkerViewModel> selectedLinkers = SelectedLinks.ToList();
                    Initialize();
                    // Links are processed from the highest slide index down.
                    List<ExcelPptLinkerViewModel> linkersToBreak = GetLinkerViewModelsToUpdate(selectedLinkers, ExcelPptLinkers).OrderByDescending((ExcelPptLinkerViewModel s) => s.SlideIndex).ToList();
                    // Every break in the loop is recorded under one undo transaction named for the
                    // bulk action, with the state saved before the first change.
                    using (_undoService.GetUndoEntriesTransaction(Translations.BREAK_ALL_LINKS, true))
                    {
                        _undoService.SaveState();
                        for (int i = 0; i < linkersToBreak.Count; i++)
                        {
                            ExcelPptLinkerViewModel linker = linkersToBreak[i];
                            // The progress counter is 1-based; for example, the third of five
                            // links shows 3 and 5.
                            ProgressManager.Update(string.Format(Translations.BREAK_LINK_X_Y, i + 1, linkersToBreak.Count));
                            // A link that fails to break raises its own notification and the loop
                            // continues with the next one.
                            BreakLinkImpl(linker);
                        }
                    }
                    Initialize();
                }
                finally
                {
                    ProgressManager.Close(null);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Breaks one link after confirmation, inside its own undo transaction; the list is rebuilt
        /// only when the break succeeded.
        /// </summary>
        private void BreakLink(ExcelPptLinkerViewModel excelPptLinkerVm)
        {
            try
            {
                if (MessageBoxResult.Yes != _puDialogService.MessageBox(Translations.MESSAGE_BOX_TEXT_YOU_ARE_ABOUT_TO_BREAK_THE_LINK_BETWEEN_THIS_OBJECT_AND_THE_EXCEL_SOURCE_THIS_ACTION_CANNOT_BE_UNDONE_DO_YOU_WANT_TO_BREAK_THE_LINK_ANYWAY, Translations.MESSAGE_BOX_TITLE_YOU_ARE_ABOUT_TO_BREAK_THE_LINK_BETWEEN_THIS_OBJECT_AND_THE_EXCEL_SOURCE_THIS_ACTION_CANNOT_BE_UNDONE_DO_YOU_WANT_TO_BREAK_THE_LINK_ANYWAY, MessageBoxButton.YesNo, MessageBoxImage.Question))
                {
                    return;
                }

                using (_undoService.GetUndoEntriesTransaction(Translations.BREAK_LINK, true))
                {
                    _undoService.SaveState();
                    if (BreakLinkImpl(excelPptLinkerVm))
                    {
                        Initialize();
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Returns true when the helper reports the link broken. A false from the helper posts an
        /// error notification and returns false; an exception is only logged and also returns
        /// false.
        /// </summary>
        private bool BreakLinkImpl(ExcelPptLinkerViewModel excelPptLinkerVm)
        {
            try
            {
                // Looks up the PowerPoint shape for this linker through a manager built over all
                // listed models.
                PptShape shape = _excelPptLinkManagerFactory.Create(ExcelPptLinkers.Select((ExcelPptLinkerViewModel l) => l.Model)).GetShape(excelPptLinkerVm.Model);
                if (_excelPptLinkHelper.BreakLink(excelPptLinkerVm.Model.ExcelPptLinker, shape))
                {
                    return true;
                }

                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_FAILED_TO_BREAK_THE_EXCEL_POWERPOINT_LINK_THAT_MAY_MEAN_THAT_THE_LINK_WAS_ALREADY_REMOVED, Translations.NOTIFICATION_TITLE_FAILED_TO_BREAK_THE_EXCEL_POWERPOINT_LINK_THAT_MAY_MEAN_THAT_THE_LINK_WAS_ALREADY_REMOVED, NotificationType.Error));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return false;
        }

        /// <summary>
        /// Navigates to the linker's shape using its slide index and shape name; failures are
        /// logged and not shown to the user.
        /// </summary>
        private void GoToShape(ExcelPptLinkerViewModel excelPptLinkerVm)
        {
            try
            {
                _excelPptLinkManagerFactory.Create(ExcelPptLinkers.Select((ExcelPptLinkerViewModel l) => l.Model)).GoToShape(excelPptLinkerVm.Model.ExcelPptLinker, excelPptLinkerVm.SlideIndex, excelPptLinkerVm.ShapeName);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Navigation failures are only logged.
        /// </summary>
        private void GoToSlide(ExcelPptLinkerViewModel excelPptLinkerVm)
        {
            try
            {
                _presentationHelper.GoToSlide(excelPptLinkerVm.SlideIndex, true, false);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Opens the linker's Excel source, then rebuilds the list so any state change caused by
        /// opening it appears in the pane.
        /// </summary>
        private void OpenSource(ExcelPptLinkerViewModel excelPptLinkerVm)
        {
            try
            {
                _excelPptLinkManagerFactory.Create(ExcelPptLinkers.Select((ExcelPptLinkerViewModel l) => l.Model)).OpenSource(excelPptLinkerVm.Model, _linkerFilter);
                Initialize();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public ICommand ToggleAllTextLinksUnderlineCommand => _toggleAllTextLinksUnderlineCommand ?? (_toggleAllTextLinksUnderlineCommand = RelayCommandFactory.CreateRelayCommand(delegate
        {
            ToggleAllTextLinksUnderline();
        }));

        public ICommand BreakAllLinksCommand => _breakAllLinksCommand ?? (_breakAllLinksCommand = RelayCommandFactory.CreateRelayCommand(delegate
        {
            BreakAllLinks();
        }));

        public ICommand BreakLinkCommand => _breakLinkCommand ?? (_breakLinkCommand = RelayCommandFactory.CreateRelayCommand(delegate (ExcelPptLinkerViewModel excelPptLinkerVm)
        {
            BreakLink(excelPptLinkerVm);
        }));

        public ICommand SelectDataSourceCommand => _selectDataSourceCommand ?? (_selectDataSourceCommand = RelayCommandFactory.CreateRelayCommand(delegate (ExcelPptLinkerViewModel linker)
        {
            SelectDataSource(linker);
        }));

        /// <summary>
        /// GoToShape runs first and logs its own failures, so the built-in chart data-source
        /// command below runs even when navigation failed.
        /// </summary>
        private void SelectDataSource(ExcelPptLinkerViewModel linker)
        {
            GoToShape(linker);

            try
            {
                _pptApplication.CommandBars.ExecuteMso("ChartEditDataSource");
            }
            catch (Exception e)
            {
                // Unlike the other actions, a failure here is shown to the user as an error
                // notification instead of being logged.
                _notificationManager.AddErrorNotification(e);
            }
        }

        /// <summary>
        /// Rebuilds the linker list from the active presentation and keeps the checked state across
        /// the rebuild.
        /// </summary>
        public void Initialize()
        {
            List<ExcelPptLinkerViewModel> linkers = new List<ExcelPptLinkerViewModel>();
            foreach (ExcelPptLinkerModel currentModel in _excelPptLinkerModelListBuilder.BuildList(_pptApplication.ActivePresentation))
            {
                linkers.Add(new ExcelPptLinkerViewModel(currentModel, _excelPptLinkHelper));
            }

            // Counts text links across the whole presentation, not just the checked ones.
            HasTextLinks = linkers.Any((ExcelPptLinkerViewModel e) => e.LinkType == ExcelPptLinkType.Text);
            // Copied before clearing, because the old instances are about to be discarded.
            List<ExcelPptLinkerViewModel> selectedLinks = new List<ExcelPptLinkerViewModel>(SelectedLinks);
            // Clearing raises CollectionChanged, so the button text and header checkbox are
            // recomputed before the new list arrives.
            SelectedLinks.Clear();
            // Must run before ReselectLinks so that the new instances already have their
            // CheckChangedEvent handlers when they are re-checked.
            FillExcelPptLinkers(linkers);
            ReselectLinks(selectedLinks);
        }

        /// <summary>
        /// Only sets IsChecked on matching new instances; refilling SelectedLinks relies on the
        /// CheckChangedEvent handlers attached in FillExcelPptLinkers. Ids that no longer exist in
        /// the presentation are dropped.
        /// </summary>
        private void ReselectLinks(List<ExcelPptLinkerViewModel> selectedLinks)
        {
            foreach (ExcelPptLinkerViewModel item in ExcelPptLinkers.Intersect(selectedLinks, new ExcelPptLinkerViewModelIdComparer()))
            {
                item.IsChecked = true;
            }
        }

        private void FillExcelPptLinkers(List<ExcelPptLinkerViewModel> excelPptLinkers)
        {
            // Detaches the discarded instances so that they can no longer change SelectedLinks.
            foreach (ExcelPptLinkerViewModel excelPptLinker in ExcelPptLinkers)
            {
                excelPptLinker.CheckChangedEvent -= ExcelPptLinkerVmOnCheckChangedEvent;
            }

            // Clear and every Add each raise CollectionChanged, so the button text is recomputed
            // once per item.
            ExcelPptLinkers.Clear();
            foreach (ExcelPptLinkerViewModel excelPptLinker2 in excelPptLinkers)
            {
                excelPptLinker2.CheckChangedEvent += ExcelPptLinkerVmOnCheckChangedEvent;
                ExcelPptLinkers.Add(excelPptLinker2);
            }
        }

        /// <summary>
        /// Sets the button text from count and chooses the tooltips. For example, with 10 links, a
        /// count of 3 gives the selected-links tooltips, while a count of 0 or 10 gives the
        /// all-links ones.
        /// </summary>
        private void ChangeUpdateAllText(int count)
        {
            UpdateAllText = string.Format(Translations.UPDATE_X_LINKED_OBJECTS, count);
            if (count == ExcelPptLinkers.Count || count == 0)
            {
                UpdateAllTextTooltip = Translations.UPDATE_ALL_LINKS;
                BreakAllLinksTooltip = Translations.BREAK_ALL_LINKS;
            }
            else
            {
                UpdateAllTextTooltip = Translations.UPDATE_SELECTED_LINKS;
                BreakAllLinksTooltip = Translations.BREAK_SELECTED_LINKS;
            }
        }

        private void ExcelPptLinkerVmOnCheckChangedEvent(object sender, bool isChecked)
        {
            ExcelPptLinkerViewModel excelPptLinkerViewModel = (ExcelPptLinkerViewModel)sender;
            // The Contains check prevents duplicate entries; removing an item that is not present
            // does nothing.
            if (isChecked && !SelectedLinks.Contains(excelPptLinkerViewModel))
            {
                SelectedLinks.Add(excelPptLinkerViewModel);
            }
            else if (!isChecked)
            {
                SelectedLinks.Remove(excelPptLinkerViewModel);
            }
        }

        /// <summary>
        /// Hides or shows underlines for the text links among the checked links, or among all links
        /// when none is checked, then flips ShouldHideUnderline whether or not some shapes failed.
        /// </summary>
        private void ToggleAllTextLinksUnderline()
        {
            try
            {
                // With no text links, it returns before a progress window is shown; the finally
                // block still calls Close.
                if (!HasTextLinks)
                {
                    return;
                }
                string statusText = Translations.UNDERLINE_TEXT_LINKS_TO_MAKE_THE_LINK_VISIBLE;
                string progressText = Translations.UNDERLINE_TEXT_LINK_X_Y;
                // Both the status and the per-link progress wording follow the current
                // ShouldHideUnderline, read before it is flipped.
                if (ShouldHideUnderline)
                {
                    statusText = Translations.HIDE_TEXT_LINKS_UNDERLINE;
                    progressText = Translations.HIDE_TEXT_LINK_UNDERLINE_X_Y;
                }
                ProgressManager.Show(statusText);
                List<ExcelPptLinkerViewModel> selectedLinkers = SelectedLinks.ToList();
                Initialize();
                selectedLinkers = GetLinkerViewModelsToUpdate(selectedLinkers, ExcelPptLinkers);
                var textLinkers = (from e in selectedLinkers
                            where e.LinkType == ExcelPptLinkType.Text
                            select e).ToList();
                // This manager covers only the text links, and GetShape below is called on it.
                IExcelPptLinkManager excelPptLinkManager = _excelPptLinkManagerFactory.Create(textLinkers.Select((ExcelPptLinkerViewModel l) => l.Model));
                // A set, so a slide with several failing shapes appears once in the notification.
                HashSet<int> failedSlideIndexes = new HashSet<int>();
                int linkNumber = 0;
                foreach (ExcelPptLinkerViewModel linker in textLinkers)
                {
                    linkNumber++;
                    ProgressManager.Update(string.Format(progressText, linkNumber, textLinkers.Count));
                    PptShape shape = excelPptLinkManager.GetShape(linker.Model);
                    List<ExcelPptLinker> puTextLinks = ExcelPptLinkShape.Create(shape).GetPuTextLinks();
                    // Shapes with no text links found are skipped and never counted as failures.
                    if (puTextLinks.Count != 0 && !_excelPptLinkHelper.DoToggleTextLinksUnderline(shape, puTextLinks, ShouldHideUnderline))
                    {
                        failedSlideIndexes.Add(linker.SlideIndex);
                    }
                }

                ShouldHideUnderline = !ShouldHideUnderline;
                if (failedSlideIndexes.Any())
                {
                    // Joins the failing slide numbers, for example "4, 7", into the notification
                    // text.
                    string slideIndexes = string.Join(", ", failedSlideIndexes);
                    _notificationManager.AddNotification(new Notification(string.Format(Translations.NOTIFICATION_TEXT_TEXT_LINK_UNDERLINE_COLOR_COULDN_T_BE_UPDATED_ON_SLIDE_X_TO_HELP_US_IMPROVE_THE_LINK_MANAGER_YOU_CAN_SEND_US_THAT_SLIDE, slideIndexes), Translations.NOTIFICATION_TITLE_TEXT_LINK_UNDERLINE_COLOR_COULDN_T_BE_UPDATED_ON_SLIDE_X_TO_HELP_US_IMPROVE_THE_LINK_MANAGER_YOU_CAN_SEND_US_THAT_SLIDE, NotificationType.Error));
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            finally
            {
                ProgressManager.Close(null);
            }
        }

        /// <summary>
        /// Handles changes in both SelectedLinks and ExcelPptLinkers. With nothing checked, the
        /// button counts all links; otherwise it counts the checked ones.
        /// </summary>
        private void SelectedLinksOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            ChangeUpdateAllText((SelectedLinks.Count == 0) ? ExcelPptLinkers.Count : SelectedLinks.Count);
            // Skipped while the header checkbox is itself pushing values to the rows.
            if (!_updatingFromAllLinksChecked)
            {
                if (SelectedLinks.Count == 0)
                {
                    AllLinksChecked = false;
                }
                else if (SelectedLinks.Count != ExcelPptLinkers.Count)
                {
                    AllLinksChecked = null;
                }
            }
        }
    }
}
