using LicenseManager = ZaltaVan.Model.Helpers.LicenseManager;
using ZaltaVan.ViewModels.Common;
using Notification = ZaltaVan.Model.Notifications.Notification;
using ZaltaVan.Model.Actions.Keyboard;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model;
using SydaRel.Model.Actions;
using SydaRel.Model.COM;
using SydaRel.Model.Links;
using SydaRel.Views.Links;
using PuCommon.Model;
using PuCommon.Model.Actions;
using PuOfficeComWrapper.Ppt;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Logging;
using PuCommon.Model.Pattern;
using PuCommon.Model.Serialization;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.License;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels;
using PuCommon.Model.IO;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using System.Threading;

namespace SydaRel.ViewModels.ContextualShapes.Links
{
    /// <summary>
    /// Backs the small contextual window shown over a PowerPoint shape linked to Excel. Initialize
    /// records the shape and derives the text-link flags, and each command later reads that stored
    /// shape, collecting its linkers either from the text links in its text or, when there are
    /// none, from a serialized linker in a shape tag. Update and open-source turn each linker into
    /// an action for the active slide; toggle-underline hands the text links straight to the link
    /// helper. The constructor registers a Ctrl+Shift+E premium action that runs UpdateLink under
    /// an id unique to this instance, and Cleanup must run to unregister it. CanClose is cleared
    /// while update and task-pane commands run.
    /// </summary>
    internal class ManageExcelPptLinkViewModel : PptBaseWindowContextualTagShapeViewModel
    {
        #region Fields

        private readonly IPuActionRegister _actionRegister;
        private readonly IPptApplication _pptApplication;
        private readonly IUserSettingsManagerPu _userSettingsPu;
        private readonly INotificationManager _notificationManager;
        private readonly IExcelPptLinkHelper _excelPptLinkHelper;
        private readonly IExcelPptLinkerFilter _linkerFilter;
        private readonly IExcelPptLinksActionService _excelPptLinksActionService;
        private readonly ITaskPaneManagerService _taskPaneManagerService;
        private readonly ZaltaVan.Model.Actions.PremiumAction _updateLinkAction;
        /// <summary>
        /// Registration id: the action name plus a fresh GUID, so several instances can register
        /// without clashing; Cleanup unregisters this exact id.
        /// </summary>
        private readonly string _actionId;

        private bool _isTextLink;
        private bool _hasMultipleLinks;
        private bool _shouldHideUnderline;

        private ICommand _updateLinkCommand;
        private ICommand _manageLinksCommand;
        private ICommand _openSourceCommand;
        private ICommand _toggleUnderlineCommand;

        #endregion

        public ManageExcelPptLinkViewModel(IOfficeColorProvider colorProvider,
            IShapeHelper shapeHelper,
            IPuActionRegister actionRegister,
            IPptApplication pptApplication,
            IUserSettingsManagerPu userSettingsPu,
            INotificationManager notificationManager,
            IExcelPptLinkHelper excelPptLinkHelper,
            IExcelPptLinkerFilter linkerFilter,
            IExcelPptLinksActionService excelPptLinksActionService,
            ITaskPaneManagerService taskPaneManagerService) 
            : base(colorProvider, shapeHelper)
        {
            LinkImage = ResourcesManager.GetImageSource("excel_ppt_link_40x40.png");
            TargetImage = ResourcesManager.GetImageSource("target_43x42.png");
            _actionRegister = actionRegister;
            _pptApplication = pptApplication;
            _userSettingsPu = userSettingsPu;
            _notificationManager = notificationManager;
            _excelPptLinkHelper = excelPptLinkHelper;
            _linkerFilter = linkerFilter;
            _excelPptLinksActionService = excelPptLinksActionService;
            _taskPaneManagerService = taskPaneManagerService;
            // Binds Ctrl+Shift+E to the same UpdateLink method the button command runs, gated by
            // the license manager as a premium action.
            _updateLinkAction = new ZaltaVan.Model.Actions.PremiumAction("links.update.selected",
                new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.E)),
                UpdateLink, LicenseManager.Instance, PptHelpLinksHelper.GetHelpLink("links.update.selected"),notificationManager);
            _actionId = "links.update.selected" + Guid.NewGuid();
            _actionRegister.RegisterAction(_actionId, _updateLinkAction);
        }


        #region Properties

        public ImageSource LinkImage { get; }

        public ImageSource TargetImage { get; }

        protected override string ContextualShapeTag
        {
            get { return "POWER_USER_MANAGE_POWER_POINT_EXCEL_LINK_TAG_NAME"; }
        }

        public string UpdateLinkTooltip
        {
            get
            {
                // The tooltip shows the update text followed by the shortcut of the registered
                // action, as formatted from the user settings.
                return ShortcutFormatter.AppendShortcut(PuTranslations.Properties.Translations.UPDATE_LINK, _updateLinkAction, _userSettingsPu);
            }
        }

        public bool IsTextLink
        {
            get { return _isTextLink; }
            set { SetProperty(ref _isTextLink, value, "IsTextLink");}
        }

        public bool HasMultipleLinks
        {
            get { return _hasMultipleLinks; }
            set { SetProperty(ref _hasMultipleLinks, value, "HasMultipleLinks");}
        }

        public bool ShouldHideUnderline
        {
            get { return _shouldHideUnderline; }
            set
            {
                // The tooltip and image are computed from this flag, so their change notifications
                // are raised here by hand.
                SetProperty(ref _shouldHideUnderline, value, "ShouldHideUnderline");
                RaisePropertyChangedMvvmLight("ShowHideUnderlineTooltip");
                RaisePropertyChangedMvvmLight("ShowHideUnderlineImage");
            }
        }

        public string ShowHideUnderlineTooltip
        {
            get
            {
                // True selects the hide-underline text, false the underline-to-show text; the
                // image below is switched by the same flag.
                return ShouldHideUnderline
                    ? PuTranslations.Properties.Translations.HIDE_TEXT_LINK_UNDERLINE_BY_MATCHING_BACKGROUND_COLOR
                    : PuTranslations.Properties.Translations.UNDERLINE_TEXT_LINK_TO_MAKE_THE_LINK_VISIBLE;
            }
        }

        public ImageSource ShowHideUnderlineImage
        {
            get
            {
                return ShouldHideUnderline
                    ? ResourcesManager.GetImageSource("show_underline_41x42.png")
                    : ResourcesManager.GetImageSource("hide_underline_41x41.png");
            }
        }

        #endregion

        #region Commands

        #region UpdateLinkCommand
        public ICommand UpdateLinkCommand
        {
            get
            {
                // Created on first access and cached, so bindings always receive the same command
                // instance.
                return _updateLinkCommand = _updateLinkCommand
                 ?? RelayCommandFactory.CreateRelayCommand(UpdateLink);
            }
        }

        public void UpdateLink()
        {
            try
            {
                // Keeps the window open while the update and its progress dialog run; the finally
                // block restores it.
                CanClose = false;

                var cancellationTokenSource = new CancellationTokenSource();
                // The token source goes to the progress dialog, and its token is passed to
                // UpdateAll below, so the dialog can cancel the update.
                ProgressManager.Show(PuTranslations.Properties.Translations.UPDATING_LINK, cancellationTokenSource);

                var shape = _shape;
                var pptLink = ExcelPptLinkShape.Create(shape);
                List<ExcelPptLinker> linkers = new List<ExcelPptLinker>();
                // Text links in the shape's text take precedence; only a shape without them falls
                // back to the single linker stored in the tag.
                if (pptLink.HasPuTextLink())
                {
                    linkers.AddRange(pptLink.GetPuTextLinks());
                }
                else
                {
                    var linker = shape.Tags["POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME"].Deserialize<ExcelPptLinker>();
                    linkers.Add(linker);
                }

                List<IExcelPptLinkerAction> actions = new List<IExcelPptLinkerAction>();
                // The active slide is read once and its index and number are used for every linker
                // of this shape.
                var slide = _pptApplication.ActiveWindow2.ActiveSlide;
                foreach (var linker in linkers)
                {
                    IExcelPptLinkerAction action = _excelPptLinkHelper.GetExcelPptLinkerAction(shape, linker, slide.SlideIndex, slide.SlideNumber);
                    // A linker whose action cannot be built is logged and skipped, so the
                    // remaining links are still updated.
                    if (action == null)
                    {
                        LogHelper.Warning($"Update failed, link retrieval failed '{linker.FilePath}'");
                        continue;
                    }
                    actions.Add(action);
                }

                // Only warning results are kept; successful results are dropped here.
                var excelPptLinkResults = _excelPptLinksActionService.UpdateAll(actions, _linkerFilter, cancellationTokenSource.Token).Where(excelPptLinkResult => excelPptLinkResult.IsWarning()).ToList();

                if (excelPptLinkResults.Count > 0)
                {
                    // With several warnings only the first becomes a notification; for example,
                    // three failed links produce one message.
                    var excelPptLinkResult = excelPptLinkResults[0];
                    var linkerModel = new ExcelPptLinkerModel(excelPptLinkResult.ExcelPptLinker, excelPptLinkResult.SlideNumber, excelPptLinkResult.SlideIndex, excelPptLinkResult.ShapeName)
                    { Status = excelPptLinkResult.Type };
                    var notification = ExcelPptLinkNotificationProvider.GetStatusNotification(linkerModel);
                    if (notification != null)
                    {
                        _notificationManager.AddNotification(notification, true);
                    }
                } 
                else if (actions.Count == 1)
                {
                    // If the update was successful, then we select the shape if it's a range.
                    if (actions[0] is ExcelPptLinkerRangeAction rangeAction)
                    {
                        // Only range actions expose a shape to select; other action types are left
                        // as they are.
                        rangeAction.Shape.Select(true);
                    }
                }
            }
            catch (Exception exc)
            {
                // Errors are logged only; the user sees no notification from this catch.
                LogHelper.Error(exc);
            }
            finally
            {
                // Runs even after a failure, so the progress dialog never stays open and CanClose
                // is always restored.
                ProgressManager.Close(null);
                CanClose = true;
            }
        }
        #endregion UpdateLinkCommand

        #region ManageLinksCommand        
        public ICommand ManageLinksCommand
        {
            get
            {
                return _manageLinksCommand = _manageLinksCommand
                    ?? RelayCommandFactory.CreateRelayCommand(() =>
                    {
                        try
                        {
                            CanClose = false;
                            // Passing true makes the link manager task pane visible; CanClose
                            // stays false during the call so the window stays open meanwhile.
                            _taskPaneManagerService.ToggleTaskPaneVisibility(TaskPaneEnum.LinkManager, true);
                        }
                        catch (Exception exc)
                        {
                            LogHelper.Error(exc);
                        }
                        finally
                        {
                            CanClose = true;
                        }
                    });
            }
        }
        #endregion ManageLinksCommand        

        #region OpenSourceCommand        
        public ICommand OpenSourceCommand
        {
            get
            {
                return _openSourceCommand = _openSourceCommand
                    ?? RelayCommandFactory.CreateRelayCommand(() =>
                    {
                        try
                        {
                            var shape = _shape;
                            var pptLink = ExcelPptLinkShape.Create(shape);
                            ExcelPptLinker linker;
                            // For text links exactly one linker is required: none returns silently
                            // and several only set HasMultipleLinks, because no single source can
                            // be chosen.
                            if (pptLink.HasPuTextLink())
                            {
                                var linkers = pptLink.GetPuTextLinks();
                                if (linkers.Count == 0)
                                {
                                    return;
                                }

                                if (linkers.Count > 1)
                                {
                                    HasMultipleLinks = true;
                                    // Raised explicitly in addition to the setter's own
                                    // notification.
                                    RaisePropertyChangedMvvmLight("HasMultipleLinks");
                                    return;
                                }

                                linker = linkers[0];
                            }
                            else
                            {
                                // Without text links the linker is read from the shape tag; if
                                // that tag cannot be read, the exception is caught and logged
                                // below.
                                linker = shape.Tags["POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME"].Deserialize<ExcelPptLinker>();
                            }

                            var action = _excelPptLinkHelper.GetExcelPptLinkerAction(shape, linker, 
                                _pptApplication.ActiveWindow2.ActiveSlide.SlideIndex, 
                                _pptApplication.ActiveWindow2.ActiveSlide.SlideNumber);
                            if (action == null)
                            {
                                LogHelper.Warning($"Source cannot be opened, link retrieval failed '{linker.FilePath}'");
                                return;
                            }

                            // Unlike update, this path does not touch CanClose.
                            _excelPptLinkHelper.OpenSource(action, _linkerFilter);
                        }
                        catch (Exception exc)
                        {
                            LogHelper.Error(exc);
                        }
                    });
            }
        }
        #endregion OpenSourceCommand        

        #region ToggleUnderlineCommand
        public ICommand ToggleUnderlineCommand
        {
            get
            {
                return _toggleUnderlineCommand = _toggleUnderlineCommand
                    ?? RelayCommandFactory.CreateRelayCommand(() =>
                    {
                        try
                        {
                            var shape = _shape;
                            var pptLink = ExcelPptLinkShape.Create(shape);
                            // Only text links can have an underline, so a shape with none returns
                            // without action.
                            var linkers = pptLink.GetPuTextLinks();
                            if (linkers.Count == 0)
                            {
                                return;
                            }

                            // The current flag is passed to the helper; on success the flag is
                            // inverted afterwards, so each click swaps the state.
                            if (!_excelPptLinkHelper.DoToggleTextLinksUnderline(shape, linkers, ShouldHideUnderline))
                            {
                                // On failure the user gets a seven-second warning naming the
                                // active slide index, and the flag keeps its value.
                                _notificationManager.AddNotification(new Notification(
                                    string.Format(PuTranslations.Properties.Translations.NOTIFICATION_TEXT_TEXT_LINK_UNDERLINE_COLOR_COULDN_T_BE_UPDATED_ON_SLIDE_X_TO_HELP_US_IMPROVE_THE_LINK_MANAGER_YOU_CAN_SEND_US_THAT_SLIDE,
                                        _pptApplication.ActiveWindow2.ActiveSlide.SlideIndex),
                                PuTranslations.Properties.Translations.NOTIFICATION_TITLE_TEXT_LINK_UNDERLINE_COLOR_COULDN_T_BE_UPDATED_ON_SLIDE_X_TO_HELP_US_IMPROVE_THE_LINK_MANAGER_YOU_CAN_SEND_US_THAT_SLIDE,
                                NotificationType.Warning, seconds: 7), true);
                                return;
                            }

                            // Going through the setter refreshes the tooltip and image bindings.
                            ShouldHideUnderline = !ShouldHideUnderline;
                        }
                        catch (Exception exc)
                        {
                            LogHelper.Error(exc);
                        }
                    });
            }
        }
        #endregion ToggleUnderlineCommand

        #endregion Commands

        #region Private Methods

        protected override void Update()
        {
        }

        protected override void UpdateColors()
        {
        }

        protected override bool IsContextualShape(Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            // Always false, so this view model never identifies a shape through this check.
            return false;
        }

        #endregion

        #region Other Methods
        public override void Initialize(PptShape shape)
        {
            try
            {
                // The backing field is set directly rather than the CanClose property; the finally
                // block resets it even when reading the links fails.
                _canClose = false;
                var linkers = ExcelPptLinkShape.Create(shape).GetPuTextLinks();
                // For example, two text links give IsTextLink and HasMultipleLinks true; zero
                // gives both false, meaning the tag-based linker will be used.
                IsTextLink = linkers.Count > 0;
                HasMultipleLinks = linkers.Count > 1;
                ShouldHideUnderline = _excelPptLinkHelper.GetShouldHideUnderline(linkers, shape);
                // Assigned last, so if an earlier step throws, the previous shape stays and the
                // exception reaches the caller.
                _shape = shape;
            }
            finally
            {
                _canClose = true;
            }
        }

        public override void PerformMigrationIfNeeded(Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
        }
        #endregion

        public override void Cleanup()
        {
            // Removes the keyboard action registered in the constructor before the base cleanup
            // runs.
            _actionRegister?.UnregisterAction(_actionId);
            base.Cleanup();
        }
    }
}
