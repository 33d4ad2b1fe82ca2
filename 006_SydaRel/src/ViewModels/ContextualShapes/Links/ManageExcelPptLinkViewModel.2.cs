/*
 * A view model for the window attached to a PowerPoint shape that carries Excel links. It lets the
 * user update the links, open their source, open the link manager and toggle the underline on text
 * links. Initialize must run first: it counts the shape's text links to set IsTextLink,
 * HasMultipleLinks and ShouldHideUnderline, and it stores the interop shape in _shape. Each
 * command later wraps _shape in a new PptShape and reads the links again. The constructor
 * registers the update action under a per-instance id, and Cleanup unregisters that same id.
 */
using GalaSoft.MvvmLight.CommandWpf;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Ppt;
using PuCommon;
using PuCommon.Model;
using PuCommon.Model.Actions;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Inputs;
using PuCommon.Model.Notifications;
using ZaltaVan.Views.Helpers;
using ZaltaVan.Model.Resources;
using PuSecurity.Model.Interfaces;
using SydaRel.Model.Actions;
using SydaRel.Model.Helpers;
using SydaRel.Model.Links;
using SydaRel.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using SydaRel.Views.Links;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.ContextualShapes.Links
{
    internal class ManageExcelPptLinkViewModel: BaseWindowContextualTagShapePptViewModel
    {
        /* Actions keys:
         * - links.update.selected
         */
        
        private readonly IPuActionRegister _actionRegister;
        private readonly IOfficeUndoService _undoService;
        /// <summary>
        /// Premium action bound to Ctrl+Shift+E that runs UpdateLink; it is also the source of the
        /// shortcut shown in UpdateLinkTooltip.
        /// </summary>
        private readonly IPuAction _updateLinkAction;
        /// <summary>
        /// Registration key made of the action name plus a fresh GUID, so each instance registers
        /// and later unregisters its own entry rather than sharing one key.
        /// </summary>
        private readonly string _actionId;
        /// <summary>
        /// Interop shape captured by Initialize; every command reads it, so it stays null until
        /// Initialize has run.
        /// </summary>
        private Shape _shape;

        private bool _isTextLink;
        private bool _hasMultipleLinks;
        /// <summary>
        /// Starts false; Initialize replaces it with the state computed from the shape's text
        /// links.
        /// </summary>
        private bool _shouldHideUnderline = false;

        public ImageSource LinkImage { get; } = ResourcesManager.GetImageSource("excel_ppt_link_40x40.png");

        public ImageSource TargetImage { get; } = ResourcesManager.GetImageSource("target_43x42.png");

        public ManageExcelPptLinkViewModel(IPuServiceProvider serviceProviderPpt) : base(serviceProviderPpt)
        {
            _actionRegister = serviceProviderPpt.GetService<IPuActionRegister>();
            _undoService = serviceProviderPpt.GetService<IOfficeUndoService>();

            // The action needs a license check from LicenseManager and carries a help link looked
            // up by the same action name.
            _updateLinkAction = new ZaltaVan.Model.Actions.PremiumAction("links.update.selected",
                new PuKeys(new KeyString(ModifierKeys.Control | ModifierKeys.Shift, Key.E)),
                UpdateLink, ZaltaVan.Model.Helpers.LicenseManager.Instance, PptHelpLinksHelper.GetHelpLink("links.update.selected"));

            // Without the GUID suffix, a second instance registering the same name would collide
            // with the first and could be removed by the other's Cleanup.
            _actionId = "links.update.selected" + Guid.NewGuid();
            _actionRegister.RegisterAction(_actionId, _updateLinkAction);
        }

        protected override string ContextualShapeTag => "POWER_USER_MANAGE_POWER_POINT_EXCEL_LINK_TAG_NAME";

        /// <summary>
        /// Combines the translated label with the shortcut text taken from _updateLinkAction.
        /// </summary>
        public string UpdateLinkTooltip => ZaltaVan.Model.Actions.Keyboard.ShortcutFormatter.AppendShortcut(
            PuTranslations.Properties.Translations.UPDATE_LINK, _updateLinkAction);

        public bool IsTextLink
        {
            get => _isTextLink;
            set => SetProperty(nameof(IsTextLink), ref _isTextLink, value);
        }

        public bool HasMultipleLinks
        {
            get => _hasMultipleLinks;
            set => SetProperty(nameof(HasMultipleLinks), ref _hasMultipleLinks, value);
        }

        public bool ShouldHideUnderline
        {
            get => _shouldHideUnderline;
            // The tooltip and image are both derived from this flag, so the setter raises change
            // notifications for them as well.
            set
            {
                SetProperty(nameof(ShouldHideUnderline), ref _shouldHideUnderline, value);
                RaisePropertyChangedMvvmLight(nameof(ShowHideUnderlineTooltip));
                RaisePropertyChangedMvvmLight(nameof(ShowHideUnderlineImage));
            }
        }

        public string ShowHideUnderlineTooltip
        {
            get
            {
                // True yields the text about hiding the underline by matching the background
                // colour; false yields the text about underlining to make the link visible.
                return ShouldHideUnderline
                    ? PuTranslations.Properties.Translations.HIDE_TEXT_LINK_UNDERLINE_BY_MATCHING_BACKGROUND_COLOR
                    : PuTranslations.Properties.Translations.UNDERLINE_TEXT_LINK_TO_MAKE_THE_LINK_VISIBLE;
            }
        }

        /// <summary>
        /// Same flag as the tooltip; each call loads the image through ResourcesManager instead of
        /// caching it.
        /// </summary>
        public ImageSource ShowHideUnderlineImage => ShouldHideUnderline
            ? ResourcesManager.GetImageSource("show_underline_41x42.png")
            : ResourcesManager.GetImageSource("hide_underline_41x41.png");

        public override void Initialize(Shape shape)
        {
            try
            {
                // The backing field is set directly, and finally resets it to true even if reading
                // the links throws.
                _canClose = false;

                var pptShape = new PptShape(shape, _undoService);
                var links = ExcelPptLinkShape.Create(pptShape).GetPuTextLinks();
                // Worked cases: 0 links gives false/false, 1 link gives true/false, and 3 links
                // gives true/true.
                IsTextLink = links.Count > 0;
                HasMultipleLinks = links.Count > 1;

                // The helper decides the underline state from all the text links together with the
                // shape.
                ShouldHideUnderline = ExcelPptLinkHelper.GetShouldHideUnderline(links, pptShape);
                // Stored only after the links have been read without throwing, so a failed
                // Initialize leaves the previous _shape in place.
                _shape = pptShape.InteropShape;
            }
            finally
            {
                _canClose = true;
            }
        }

        public override void PerformMigrationIfNeeded(Shape shape)
        {
        }

        protected override void Update()
        {
        }

        protected override void UpdateColors()
        {
        }

        protected override bool IsContextualShape(Shape shape)
        {
            // Returns false for every shape, whatever its tags.
            return false;
        }

        private CustomRelayCommand _updateLinkCommand;
        public ICommand UpdateLinkCommand =>
            _updateLinkCommand ?? (_updateLinkCommand = new CustomRelayCommand(UpdateLink));

        /// <summary>
        /// Builds one update action per link, runs them together, and then either reports the first
        /// warning or selects the updated shape. Both the toolbar command and the registered
        /// keyboard action call it.
        /// </summary>
        public void UpdateLink()
        {
         
            try
            {
                // Kept false for the whole update; finally sets it back to true on success,
                // failure or exception.
                CanClose = false;

                // The progress window receives the source and UpdateAll receives its token, so
                // both are tied to the same cancellation.
                var cancellationTokenSource = new CancellationTokenSource();
                ProgressManager.Show(PuTranslations.Properties.Translations.UPDATING_LINK, cancellationTokenSource);

                var pptShape = new PptShape(_shape, _undoService);
                var pptExcelLinkShape = ExcelPptLinkShape.Create(pptShape);

                List<ExcelPptLinker> textLinks = new List<ExcelPptLinker>();
                // A shape with text links updates each of them. Otherwise the single shape-level
                // link is deserialized from the shape's tag.
                if (pptExcelLinkShape.HasPuTextLink())
                {
                    textLinks.AddRange(pptExcelLinkShape.GetPuTextLinks());
                }
                else
                {
                    ExcelPptLinker linker =
                        pptShape.Tags["POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME"].Deserialize<ExcelPptLinker>();
                    textLinks.Add(linker);
                }

                var actions = new List<IExcelPptLinkerAction>();

                foreach (var linker in textLinks)
                {
                    var action = ExcelPptLinkHelper.GetExcelPptLinkerAction(pptShape, linker,
                        SlideHelper.ActiveSlideIndex, SlideHelper.ActiveSlideNumber, ServiceProviderPpt);

                    // A link whose action cannot be built is logged and skipped, so the remaining
                    // links are still updated.
                    if (action == null)
                    {
                        LogHelper.Warning($"Update failed, link retrieval failed '{linker.FilePath}'");
                        continue;
                    }

                    actions.Add(action);
                }

                // Only results flagged as warnings are kept, so successful updates produce no
                // notification.
                var updateExcelPptLinkResults = ExcelPptLinksActionManager.UpdateAll(actions,
                        ServiceProviderPpt.GetService<IExcelPptLinkerFilter>(), ServiceProviderPpt,
                        cancellationTokenSource.Token)
                    .Where(excelPptLinkResult => excelPptLinkResult.IsWarning()).ToList();

                if (updateExcelPptLinkResults.Count > 0)
                {
                    // Only the first warning becomes a notification; for example, three warnings
                    // give a single notification about the first link.
                    var updateExcelPptLinkResult = updateExcelPptLinkResults[0];

                    // Slide number, index and shape name are taken from the result, not the active
                    // slide, so the notification points at the link that warned.
                    var notification = ExcelPptLinkNotificationProvider.GetStatusNotification(
                        new ExcelPptLinkerModel(updateExcelPptLinkResult.ExcelPptLinker,
                            updateExcelPptLinkResult.SlideNumber, updateExcelPptLinkResult.SlideIndex,
                            updateExcelPptLinkResult.ShapeName)
                        {
                            Status = updateExcelPptLinkResult.Type
                        });

                    if (notification != null)
                    {
                        NotificationManager.AddNotification(notification);
                    }
                }
                else if (actions.Count == 1)
                {
                    // This runs only when there were no warnings and exactly one action was built.
                    // It selects the shape only if that action is a range action.
                    if (actions[0] is ExcelPptLinkerRangeAction action)
                    {
                        action.Shape.Select();
                    }
                }
            }
            catch (Exception exception)
            {
                // Exceptions are logged rather than rethrown, and finally still closes the
                // progress window and restores CanClose.
                LogHelper.Error(exception);
            }
            finally
            {
                ProgressManager.Close();
                CanClose = true;
            }
        }

        private CustomRelayCommand _manageLinksCommand;
        /// <summary>
        /// Opens the link manager pane; openIfClosed true means the toggle is asked to open it
        /// rather than close it.
        /// </summary>
        public ICommand ManageLinksCommand => _manageLinksCommand ?? (_manageLinksCommand = new CustomRelayCommand(() =>
        {
            try
            {
                CanClose = false;

                ActionsPpt.ToggleLinkManager(openIfClosed: true,
                    ServiceProviderPpt.GetService<ITaskPaneManagerService>());
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
            finally
            {
                CanClose = true;
            }
        }));

        private CustomRelayCommand _openSourceCommand;
        /// <summary>
        /// Resolves exactly one link and opens its Excel source. When the shape has several text
        /// links, it flags HasMultipleLinks and returns without opening anything.
        /// </summary>
        public ICommand OpenSourceCommand => _openSourceCommand ?? (_openSourceCommand = new CustomRelayCommand(() =>
        {
            try
            {
                var pptShape = new PptShape(_shape, _undoService);
                var pptExcelLinkShape = ExcelPptLinkShape.Create(pptShape);

                ExcelPptLinker textLink;

                if (pptExcelLinkShape.HasPuTextLink())
                {
                    var links = pptExcelLinkShape.GetPuTextLinks();

                    // The shape reports text links but the list is empty, so there is nothing to
                    // open.
                    if (links.Count == 0)
                    {
                        return;
                    }

                    if (links.Count > 1)
                    {
                        HasMultipleLinks = true;
                        RaisePropertyChangedMvvmLight(nameof(HasMultipleLinks));
                        return;
                    }

                    textLink = links[0];
                }
                else
                {
                    // Same tag fallback as UpdateLink for shapes without text links.
                    textLink = pptShape.Tags["POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME"].Deserialize<ExcelPptLinker>();
                }

                var action = ExcelPptLinkHelper.GetExcelPptLinkerAction(pptShape, textLink,
                    SlideHelper.ActiveSlideIndex, SlideHelper.ActiveSlideNumber, ServiceProviderPpt);

                // A link whose action cannot be built is logged with its file path, and nothing is
                // opened.
                if (action == null)
                {
                    LogHelper.Warning($"Source cannot be opened, link retrieval failed '{textLink.FilePath}'");
                    return;
                }

                ExcelPptLinkHelper.OpenSource(action, ServiceProviderPpt.GetService<IExcelPptLinkerFilter>(),
                    ServiceProviderPpt);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }));

        private CustomRelayCommand _toggleUnderlineCommand;
        /// <summary>
        /// Applies the underline change matching the current ShouldHideUnderline to every text
        /// link, then flips the flag. A failure leaves the flag unchanged and posts an error
        /// notification.
        /// </summary>
        public ICommand ToggleUnderlineCommand => _toggleUnderlineCommand ??
                                                  (_toggleUnderlineCommand = new CustomRelayCommand(() =>
                                                  {
                                                      try
                                                      {
                                                          var pptShape = new PptShape(_shape, _undoService);

                                                          var links =
                                                              ExcelPptLinkShape.Create(pptShape).GetPuTextLinks();
                                                          // Shapes with no text links are ignored, so the flag
                                                          // never flips for them.
                                                          if (links.Count == 0)
                                                          {
                                                              return;
                                                          }

                                                          // The helper receives the current flag, so the value
                                                          // before flipping decides which way the underline
                                                          // goes.
                                                          if (!ExcelPptLinkHelper.DoToggleTextLinksUnderline(pptShape,
                                                                  links, ShouldHideUnderline))
                                                          {
                                                              // The message is formatted with the active slide
                                                              // index, which is the slide the user is working on.
                                                              NotificationManager.AddNotification(
                                                                  new Notification(
                                                                      string.Format(
                                                                          PuTranslations.Properties.Translations
                                                                              .NOTIFICATION_TEXT_TEXT_LINK_UNDERLINE_COLOR_COULDN_T_BE_UPDATED_ON_SLIDE_X_TO_HELP_US_IMPROVE_THE_LINK_MANAGER_YOU_CAN_SEND_US_THAT_SLIDE,
                                                                          SlideHelper.ActiveSlideIndex),
                                                                      PuTranslations.Properties.Translations
                                                                          .NOTIFICATION_TITLE_TEXT_LINK_UNDERLINE_COLOR_COULDN_T_BE_UPDATED_ON_SLIDE_X_TO_HELP_US_IMPROVE_THE_LINK_MANAGER_YOU_CAN_SEND_US_THAT_SLIDE,
                                                                      NotificationType.Error,
                                                                      7));
                                                              return;
                                                          }

                                                          // Flipped only after success; the setter then
                                                          // refreshes the tooltip and image.
                                                          ShouldHideUnderline = !ShouldHideUnderline;
                                                      }
                                                      catch (Exception exception)
                                                      {
                                                          LogHelper.Error(exception);
                                                      }
                                                  }));

        public override void Cleanup()
        {
            // Unregisters the id registered in the constructor before the base cleanup runs; the
            // null check covers an action register that is null.
            _actionRegister?.UnregisterAction(_actionId);
            base.Cleanup();
        }
    }
}
