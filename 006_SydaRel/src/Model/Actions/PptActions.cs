/*
 * Entry points that command handlers call to run PowerPoint add-in features. Each method takes its
 * helpers as arguments or resolves them from the service provider. It then does one of four
 * things: shows a modal Office dialog, wraps one shape or slide edit in a labelled undo
 * transaction, runs work under the progress manager, or toggles a task pane. Most editing actions
 * open a transaction with a translated label, make one IShapeHelper or ISlideHelper call inside
 * the using block, and let disposal close the transaction. Some methods catch and log every
 * exception, while others let failures reach the caller. State shared between calls lives in the
 * resolved services and in ConstantsPpt.Instance.Application.
 */
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.ExcelCharts;
using ZaltaVan.Model.Extensions;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Charts.Contextual;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.CommandCenter;
using ZaltaVan.ViewModels.Passwords;
using ZaltaVan.Views.CommandCenter;
using SydaRel.Model.Agenda.Breadcrumb;
using SydaRel.Model.ContextualShapes;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using SydaRel.Model.Inserter;
using SydaRel.Model.Languages;
using SydaRel.Model.Layouts;
using SydaRel.Model.Library.Charts.Contextual;
using SydaRel.Model.Library.Maps;
using SydaRel.Model.Links;
using SydaRel.Model.Organize;
using SydaRel.Model.Select;
using SydaRel.Model.SmartRewording;
using SydaRel.Model.Spacing;
using SydaRel.Model.Stack;
using SydaRel.Model.Swap;
using SydaRel.Model.UserSettings;
using SydaRel.Model.Vectorize;
using SydaRel.ViewModels.CommandCenter;
using SydaRel.ViewModels.Links;
using SydaRel.ViewModels.Passwords;
using SydaRel.Views.Content;
using SydaRel.Views.Languages;
using SydaRel.Views.Organize;
using SydaRel.Views.SaveAndSend;
using SydaRel.Views.Shortcuts;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using ZaltaVan.Views.Common;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Ppt;

namespace SydaRel.Model.Actions
{
    /// <summary>
    /// Holds no fields, so every call is independent and gets what it needs from its arguments, the
    /// provider or ConstantsPpt.Instance.
    /// </summary>
    internal static class PptActions
    {
        /// <summary>
        /// Takes no input and returns nothing; the shortcut list is shown through the shared dialog
        /// helper.
        /// </summary>
        internal static void OpenShortCuts()
        {
            var shortCutView = new PptShortcutView();
            DialogHelper.Instance.ShowAsOfficeDialog(shortCutView);
        }

        internal static void InsertMiniSlide(IPptApplication pptApplication,
            IOfficeColorManager colorManager, ISlideHelper slideHelper)
        {
            // Shapes are deselected before the dialog is built, and the dialog receives the same
            // slide helper that did the deselecting.
            slideHelper.UnSelectShapes();

            var insertSlidePicView = new InsertSlidePicView(pptApplication, colorManager, slideHelper);
            DialogHelper.Instance.ShowAsOfficeDialog(insertSlidePicView);
        }

        internal static void OpenCommandCenter(ICustomUiControls customUiControls,
            ICustomUiUpdater customUiUpdater, IPuServiceProvider serviceProvider,
            IOfficeActionManager actionManager)
        {
            // The view model reads CommandBars from the active presentation of the shared
            // application object, not from the injected services. It is built before the try
            // block, so a failure here leaves nothing to dispose.
            var powerPointpptCommandCenterViewModel = new PptCommandCenterViewModel(customUiControls,
                ConstantsPpt.Instance.Application.ActivePresentation.CommandBars, customUiUpdater,
                serviceProvider, actionManager);



            // The finally block releases the view model whether building the view or showing the
            // dialog succeeds or throws.
            try
            {
                var pptCommandCenterView = new CommandCenterView(powerPointpptCommandCenterViewModel,
                    serviceProvider.GetService<IUserSettingsManagerPpt>());
                DialogHelper.Instance.ShowAsOfficeDialog(pptCommandCenterView);
            }
            finally
            {
                // Disposal runs as soon as ShowAsOfficeDialog returns, so nothing may use this
                // view model after that point.
                powerPointpptCommandCenterViewModel.Dispose();
            }
        }

        internal static void FitShapeToText(IPuServiceProvider serviceProvider)
        {
            // The transaction opens before the helper call, and disposal closes it at the end of
            // the block, even when FitShapeToText throws. Every change the helper makes is
            // therefore recorded under this one label.
            using (serviceProvider.GetService<IOfficeUndoService>()
                       .GetUndoEntriesTransaction(Translations.FIT_SHAPE_TO_TEXT_ON_OFF))
            {
                serviceProvider.GetService<IShapeHelper>()
                    .FitShapeToText();
            }
        }

        internal static void FitTextToShape(IPuServiceProvider serviceProvider)
        {
            // This uses the same undo-wrapping pattern as FitShapeToText; only the label and the
            // helper method differ.
            using (serviceProvider.GetService<IOfficeUndoService>()
                       .GetUndoEntriesTransaction(Translations.WRAP_TEXT_IN_SHAPE_ON_OFF))
            {
                serviceProvider.GetService<IShapeHelper>()
                    .FitTextToShape();
            }
        }

        internal static void ShrinkTextOnOverflow(IPuServiceProvider serviceProvider)
        {
            // The undo label here names an on/off change, and the helper call runs inside the open
            // transaction.
            using (serviceProvider.GetService<IOfficeUndoService>()
                       .GetUndoEntriesTransaction(Translations.SHRINK_TEXT_ON_OVERFLOW_ON_OFF))
            {
                serviceProvider.GetService<IShapeHelper>()
                    .ShrinkTextOnOverflow();
            }
        }

        internal static void ChangeLanguage(PptLanguage pptLanguage, ICustomUiUpdater customUiUpdater,
            IUserSettingsManagerPpt userSettingsPpt, IPptLanguageService pptLanguageService)
        {
            // The language change is passed to the progress manager as a delegate, so the progress
            // manager decides when it runs. The delegate captures the three arguments, and the two
            // texts are the progress title and message.
            ProgressManager.Start(Translations.CHANGE_LANGUAGE,
                () => pptLanguageService.ChangeLanguage(pptLanguage, customUiUpdater, userSettingsPpt),
                Translations.CHANGING_THE_LANGUAGE_IN_THE_ENTIRE_PRESENTATION);
        }

        internal static void SmartPainterCopyFormat(IPuServiceProvider serviceProvider)
        {
            // Only copying the format gets a progress display; applying it, below, runs directly.
            // The provider is passed on to the slide helper, which resolves what it needs itself.
            ProgressManager.Start(Translations.SMART_PAINTER,
                () => serviceProvider.GetService<ISlideHelper>()
                    .SmartPainterCopyFormat(serviceProvider),
                Translations.COPYING_SHAPE_PROPERTIES);
        }

        internal static void SmartPainterApplyFormat(IPuServiceProvider serviceProvider)
        {
            // No undo transaction and no progress display are opened here. Any exception is logged
            // with an empty message, and the caller sees a normal return.
            try
            {
                serviceProvider.GetService<ISlideHelper>()
                    .SmartPainterApplyFormat(serviceProvider);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, string.Empty);
            }
        }

        internal static async Task SmartRewordingAsync(IPuServiceProvider serviceProvider,
            SmartRewordingEditor smartRewordingEditor)
        {
            try
            {
                // The undo label comes from the editor, so it matches whatever rewording the
                // editor holds. The await sits inside the using block, so the transaction stays
                // open until rewording completes.
                using (serviceProvider.GetService<IOfficeUndoService>()
                           .GetUndoEntriesTransaction(smartRewordingEditor.GetUndoText()))
                {
                    await smartRewordingEditor.SmartRewordingAsync();
                }
            }
            catch (Exception ex)
            {
                // Failures from the await are caught here too, so the returned task completes
                // normally even when rewording fails. The error only reaches the log.
                LogHelper.Error(ex, string.Empty);
            }
        }


        public static void NavigateToLinkAIDataSecurityPolicyUserGuide()
        {
            // HelpLinksHelper turns the page fragment into a full link, and Process.Start passes
            // that link to the system's default handler.
            Process.Start(
                HelpLinksHelper.GetCompleteHelpLink(
                    "80001156421-data-protection-it-security#Data-usage-for-AI-features-(optional-features)"));
        }

        internal static void Spacing(SpacingType spacing, IPuServiceProvider serviceProvider)
        {
            // The label is chosen before anything changes. For example, DecreaseVertical selects
            // the decrease-vertical label and is then passed unchanged to IShapeHelper.Spacing.
            string undoText;
            switch (spacing)
            {
                case SpacingType.IncreaseHorizontal:
                    undoText = Translations.INCREASE_HORIZONTAL_SPACING_PROPER_CASE;
                    break;
                case SpacingType.DecreaseHorizontal:
                    undoText = Translations.DECREASE_HORIZONTAL_SPACING_PROPER_CASE;
                    break;
                case SpacingType.IncreaseVertical:
                    undoText = Translations.INCREASE_VERTICAL_SPACING_PROPER_CASE;
                    break;
                case SpacingType.DecreaseVertical:
                    undoText = Translations.DECREASE_VERTICAL_SPACING_PROPER_CASE;
                    break;
                default:
                    // An unlisted SpacingType throws before the transaction opens, so an unknown
                    // value changes nothing and adds no undo entry.
                    throw new ArgumentOutOfRangeException(nameof(spacing), spacing, null);
            }

            // The value that picked the label is the one passed to the helper, so the label and
            // the action cannot disagree.
            using (serviceProvider.GetService<IOfficeUndoService>()
                       .GetUndoEntriesTransaction(undoText))
            {
                serviceProvider.GetService<IShapeHelper>()
                    .Spacing(spacing);
            }
        }

        internal static void VerticalSymmetry(IPuServiceProvider serviceProvider)
        {
            // The vertical and horizontal symmetry methods follow the same pattern and differ only
            // in label and helper method.
            using (serviceProvider.GetService<IOfficeUndoService>()
                       .GetUndoEntriesTransaction(Translations.VERTICAL_SYMMETRY))
            {
                serviceProvider.GetService<IShapeHelper>()
                    .VerticalSymmetry();
            }
        }

        internal static void HorizontalSymmetry(IPuServiceProvider serviceProvider)
        {
            using (serviceProvider.GetService<IOfficeUndoService>()
                       .GetUndoEntriesTransaction(Translations.HORIZONTAL_SYMMETRY))
            {
                serviceProvider.GetService<IShapeHelper>()
                    .HorizontalSymmetry();
            }
        }

        internal static void Stack(StackType stackType, IPuServiceProvider serviceProvider)
        {
            // Each of the four StackType values maps to its own label. For example, StackType.Top
            // picks STACK_TOP, and the helper then stacks with the same value.
            string undoText;
            switch (stackType)
            {
                case StackType.Left:
                    undoText = Translations.STACK_LEFT;
                    break;
                case StackType.Right:
                    undoText = Translations.STACK_RIGHT;
                    break;
                case StackType.Bottom:
                    undoText = Translations.STACK_BOTTOM;
                    break;
                case StackType.Top:
                    undoText = Translations.STACK_TOP;
                    break;
                default:
                    // Any other StackType throws ArgumentOutOfRangeException before an undo
                    // transaction exists.
                    throw new ArgumentOutOfRangeException(nameof(stackType), stackType, null);
            }

            using (serviceProvider.GetService<IOfficeUndoService>()
                       .GetUndoEntriesTransaction(undoText))
            {
                serviceProvider.GetService<IShapeHelper>()
                    .Stack(stackType);
            }
        }

        internal static void OrganizeShapes(IPuServiceProvider serviceProvider)
        {
            // The view receives four services: settings, the application, the slide helper and the
            // organize manager. No undo transaction is opened here, so any undo grouping is left
            // to the dialog.
            var organizeView = new OrganizeView(serviceProvider.GetService<IUserSettingsManagerPpt>(),
                serviceProvider.GetService<IPptApplicationProvider>().PptApplication,
                serviceProvider.GetService<ISlideHelper>(), serviceProvider.GetService<IOrganizeManager>());
            DialogHelper.Instance.ShowAsOfficeDialog(organizeView);
        }

        internal static void MergeShapes(IPuServiceProvider serviceProvider)
        {
            // Merging and splitting are separate entry points with separate labels. Each one wraps
            // a single shape-helper call.
            using (serviceProvider.GetService<IOfficeUndoService>()
                       .GetUndoEntriesTransaction(Translations.MERGE_SEVERAL_SHAPES_WITH_TEXT))
            {
                serviceProvider.GetService<IShapeHelper>()
                    .MergeShapes();
            }
        }

        internal static void UnMergeShapes(IPuServiceProvider serviceProvider)
        {
            using (serviceProvider.GetService<IOfficeUndoService>()
                       .GetUndoEntriesTransaction(Translations.SPLIT_SHAPE_BASED_ON_TEXT))
            {
                serviceProvider.GetService<IShapeHelper>()
                    .UnMergeShapes();
            }
        }

        internal static void SelectSameTool(SelectToolType selectToolType, ISlideHelper slideHelper,
            IShapeHelper shapeHelper)
        {
            // The check passes true to HasShapeOrTextSelection. When it reports no usable
            // selection, the method returns silently with no notification.
            if (!slideHelper.HasShapeOrTextSelection(true))
            {
                return;
            }

            // The shape range and the active slide are read from ConstantsPpt rather than from the
            // injected slide helper. No undo transaction is opened around the selection change.
            shapeHelper.SelectSameTool(selectToolType,
                ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange,
                ConstantsPpt.Instance.Application.ActiveWindow2.ActiveSlide2);
        }

        internal static void SwapAnimations(IPuServiceProvider serviceProvider)
        {
            using (serviceProvider.GetService<IOfficeUndoService>()
                       .GetUndoEntriesTransaction(Translations.SWAP_ANIMATIONS))
            {
                // The swap direction is fixed to LeftToRight here, so callers of this entry point
                // cannot choose it.
                serviceProvider.GetService<IShapeHelper>()
                    .SwapAnimations(SwapType.LeftToRight);
            }
        }

        internal static void SwapShapes(SwapShapesPositionsType swapShapesPositionsType,
            IPuServiceProvider serviceProvider)
        {
            using (serviceProvider.GetService<IOfficeUndoService>()
                       .GetUndoEntriesTransaction(Translations.SWAP_POSITIONS))
            {
                // The caller chooses what is swapped, but the direction is still fixed to
                // LeftToRight. Every SwapShapesPositionsType value shares the SWAP_POSITIONS
                // label.
                serviceProvider.GetService<IShapeHelper>()
                    .SwapShapes(swapShapesPositionsType, SwapType.LeftToRight);
            }
        }

        internal static void StraightenLine(IPuServiceProvider serviceProvider)
        {
            using (serviceProvider.GetService<IOfficeUndoService>()
                       .GetUndoEntriesTransaction(Translations.STRAIGHTEN_LINES_PROPER_CASE))
            {
                // Straightening goes through ISlideHelper, not IShapeHelper, though it uses the
                // same undo wrapping.
                serviceProvider.GetService<ISlideHelper>()
                    .StraightenLine();
            }
        }

        internal static void SetSameHeight(IPuServiceProvider serviceProvider)
        {
            using (serviceProvider.GetService<IOfficeUndoService>()
                       .GetUndoEntriesTransaction(Translations.SET_SAME_HEIGHT_PROPER_CASE))
            {
                // Passes false for the helper's flag, the same value SetSameWidth passes.
                serviceProvider.GetService<IShapeHelper>()
                    .SetSameHeight(false);
            }
        }

        internal static void SetSameWidth(IPuServiceProvider serviceProvider)
        {
            using (serviceProvider.GetService<IOfficeUndoService>()
                       .GetUndoEntriesTransaction(Translations.SET_SAME_WIDTH_PROPER_CASE))
            {
                serviceProvider.GetService<IShapeHelper>()
                    .SetSameWidth(false);
            }
        }

        internal static void SetSameSize(IPuServiceProvider serviceProvider)
        {
            using (serviceProvider.GetService<IOfficeUndoService>()
                       .GetUndoEntriesTransaction(Translations.SET_SAME_SIZE_PROPER_CASE))
            {
                // Unlike the height and width variants, SetSameSize takes no flag.
                serviceProvider.GetService<IShapeHelper>()
                    .SetSameSize();
            }
        }

        internal static void LockAspectRatio(IPuServiceProvider serviceProvider)
        {
            using (serviceProvider.GetService<IOfficeUndoService>()
                       .GetUndoEntriesTransaction(Translations.LOCK_ASPECT_RATIO_PROPER_CASE))
            {
                // Locking the aspect ratio also goes through ISlideHelper, inside a transaction
                // with its own label.
                serviceProvider.GetService<ISlideHelper>()
                    .LockAspectRatio();
            }
        }

        internal static void AddPassword(INotificationManager notificationManager)
        {
            // The PowerPoint-specific view model receives the notification manager and is shown in
            // the shared PasswordView. This method does not touch the presentation itself.
            var passwordViewModel = new PptAddPasswordViewModel(notificationManager);
            var addPasswordView = new ZaltaVan.Views.PasswordView(passwordViewModel);
            DialogHelper.Instance.ShowAsOfficeDialog(addPasswordView);
        }

        internal static void RemovePassword(INotificationManager notificationManager)
        {
            // Assigning an empty string removes the password directly on the active presentation.
            // No undo transaction is opened, and the current password is not checked first.
            ConstantsPpt.Instance.Application.ActivePresentation.Password = string.Empty;

            // The information notification is built and added unconditionally after the
            // assignment, so it appears whether or not a password was set.
            var notification = new Notification(
                Translations.NOTIFICATION_TEXT_THE_PASSWORD_HAS_BEEN_REMOVED,
                Translations.NOTIFICATION_TITLE_THE_PASSWORD_HAS_BEEN_REMOVED,
                NotificationType.Information);

            notificationManager.AddNotification(notification);
        }

        internal static void OpenLanguageManager(ICustomUiUpdater customUiUpdater,
            IUserSettingsManagerPpt userSettingsPpt, IPptLanguageService pptLanguageService)
        {
            // The language manager gets the same three collaborators that ChangeLanguage passes to
            // the language service.
            var languageManagerView = new LanguageManagerView(customUiUpdater, userSettingsPpt, pptLanguageService);
            DialogHelper.Instance.ShowAsOfficeDialog(languageManagerView);
        }

        internal static void TryGroupContextualShape(IPuServiceProvider serviceProvider)
        {
            try
            {
                // Despite the method name, the service call is TryTagContextualShape. Any
                // exception it raises is logged and swallowed.
                serviceProvider.GetService<IContextualShapesManagerService>()
                    .TryTagContextualShape();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, string.Empty);
            }
        }

        internal static void ToggleCleanManagerPane(bool isPressed, IPuServiceProvider serviceProvider)
        {
            // The read-only check runs before anything else. When IsReadOnlyRecommendedRespected
            // is true, only a warning notification is posted and the pane's visibility stays as it
            // was.
            var pptApplicationProvider = serviceProvider.GetService<IPptApplicationProvider>();
            if (pptApplicationProvider.PptApplication.ActivePresentation.IsReadOnlyRecommendedRespected)
            {
                var notification = new Notification(
                    PuTranslations.Properties.Translations
                        .NOTIFICATION_TEXT_THE_PRESENTATION_IS_READ_ONLY_THE_CLEANER_PANE_REQUIRES_THAT_THE_PRESENTATION_CAN_BE_WRITTEN,
                    PuTranslations.Properties.Translations
                        .NOTIFICATION_TITLE_THE_PRESENTATION_IS_READ_ONLY_THE_CLEANER_PANE_REQUIRES_THAT_THE_PRESENTATION_CAN_BE_WRITTEN,
                    NotificationType.Warning);
                serviceProvider.GetService<INotificationManager>()
                    .AddNotification(notification);
                return;
            }

            // The progress indicator is shown before the asynchronous toggle starts and is closed
            // only in the continuation.
            ProgressManager.Show(Translations.OPENING_CLEANER);

            var taskPaneManagerService = serviceProvider.GetService<ITaskPaneManagerService>();

            // ContinueWith without options runs after the task succeeds, faults or is cancelled,
            // so progress closes in every case. The task is not awaited, so this method returns
            // before the pane has finished toggling.
            taskPaneManagerService.ToggleTaskPaneVisibilityAsync(TaskPaneEnum.Cleaner, isPressed)
                .ContinueWith(_ => ProgressManager.Close());
        }

        internal static void ToggleAgendaPane(bool isPressed, IPuServiceProvider serviceProvider)
        {
            var pptApplicationProvider = serviceProvider.GetService<IPptApplicationProvider>();
            // The agenda pane uses the same read-only guard as the cleaner pane but a different
            // warning text.
            if (pptApplicationProvider.PptApplication.ActivePresentation.IsReadOnlyRecommendedRespected)
            {
                var notification = new Notification(
                    PuTranslations.Properties.Translations
                        .NOTIFICATION_TEXT_THE_PRESENTATION_IS_READ_ONLY_THE_AGENDA_PANE_REQUIRES_THAT_THE_PRESENTATION_CAN_BE_WRITTEN,
                    PuTranslations.Properties.Translations
                        .NOTIFICATION_TITLE_THE_PRESENTATION_IS_READ_ONLY_THE_AGENDA_PANE_REQUIRES_THAT_THE_PRESENTATION_CAN_BE_WRITTEN,
                    NotificationType.Warning);
                serviceProvider.GetService<INotificationManager>()
                    .AddNotification(notification);
                return;
            }

            var taskPaneManagerService = serviceProvider.GetService<ITaskPaneManagerService>();
            // This toggle is synchronous and shows no progress indicator, unlike the cleaner and
            // library panes.
            taskPaneManagerService.ToggleTaskPaneVisibility(TaskPaneEnum.Agenda, isPressed);
        }

        internal static void ToggleLibraryPane(bool isPressed, LibraryType libraryType,
            IPuServiceProvider serviceProvider)
        {
            // The extension download request runs before the progress indicator appears. There is
            // no read-only guard for this pane.
            serviceProvider.GetService<IExtensionManagerService>()
                .DownloadExtensionsIfNeeded();

            ProgressManager.Show(Translations.OPENING_LIBRARY);

            // The inserter service is resolved only to pass it the requested library type before
            // the pane opens.
            var pptInserterService = serviceProvider.GetService<IPptInserterService>();

            //Needs to previously set the library type so that it will be displayed in the library pane
            pptInserterService.SetStartupLibrary(libraryType);

            var taskPaneManagerService = serviceProvider.GetService<ITaskPaneManagerService>();
            // As with the cleaner pane, progress closes in the continuation whatever the outcome,
            // and the method does not wait for the toggle.
            taskPaneManagerService.ToggleTaskPaneVisibilityAsync(TaskPaneEnum.Library, isPressed)
                .ContinueWith(_ => ProgressManager.Close());
        }

        internal static void EditMapDesign(IPuServiceProvider serviceProvider)
        {
            try
            {
                // Editing the map design opens no transaction of its own here. Exceptions from the
                // helper are logged and swallowed.
                serviceProvider.GetService<IMapHelper>()
                    .EditMapDesign();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, string.Empty);
            }
        }

        public static void OpenSaveAndSendView(IPuServiceProvider serviceProvider,
            bool isSelectedSlideSelectionForced = false)
        {
            try
            {
                // The optional flag defaults to false and is passed straight to the view. Errors
                // while building or showing the dialog are logged, not rethrown.
                var view = new SaveAndSendView(serviceProvider, isSelectedSlideSelectionForced);
                DialogHelper.Instance.ShowAsOfficeDialog(view);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, string.Empty);
            }
        }

        public static void BreakAllLinks(IPuServiceProvider serviceProvider)
        {
            // A fresh link-manager view model is created for each call, and Initialize must run
            // before its commands are used. The command is then executed directly, so no pane or
            // dialog is shown.
            var viewModel = TaskPaneExcelPptLinkManagerViewModelFactory.Create(serviceProvider);
            viewModel.Initialize();

            // The command parameter is null, and no undo transaction is opened around breaking the
            // links.
            viewModel.BreakAllLinksCommand.Execute(null);
        }

        public static void NavigateToLinkManagerUserGuide(IPuServiceProvider serviceProvider)
        {
            // This follows the same create-then-Initialize order as BreakAllLinks, but runs the
            // help command instead.
            var viewModel = TaskPaneExcelPptLinkManagerViewModelFactory.Create(serviceProvider);
            viewModel.Initialize();

            viewModel.HelpCommand.Execute(null);
        }

        public static void InsertAndLink(IPuServiceProvider serviceProvider)
        {
            try
            {
                var selection = serviceProvider.GetService<IPptApplicationProvider>()
                    .PptApplication.ActiveWindow.Selection;
                // Exactly one selected shape is required. A null selection, a null range, or a
                // count of 0 or of 2 or more returns with no action and no notification.
                if (selection?.ShapeRange == null || selection.ShapeRange.Count != 1)
                {
                    return;
                }

                // ShapeRange[1] is the first element because COM collections start at 1. The shape
                // wrapper receives the undo and colour services.
                var pptShape = new PptShape(selection.ShapeRange[1],
                    serviceProvider.GetService<IOfficeUndoService>(),
                    serviceProvider.GetService<IOfficeColorManager>());
                // The slide comes from the shape itself, so the link is inserted on the slide that
                // holds the selected shape.
                serviceProvider.GetService<IExcelPptLinkHelper>()
                    .InsertAndLink(pptShape, new PptSlide(pptShape.GetSlide(), serviceProvider.GetService<IOfficeUndoService>()));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, string.Empty);
            }
        }

        public static void VectorizeText(IPuServiceProvider serviceProvider)
        {
            // Vectorizing runs in two phases. First the selection and slide are read inside a try
            // block. Then each selected shape is converted inside one undo transaction, with a
            // separate warning for each failure.
            var textVectorize = new TextVector();

            Microsoft.Office.Interop.PowerPoint.ShapeRange shapeRange;
            Microsoft.Office.Interop.PowerPoint.Slide slide;
            INotificationManager notificationManager = serviceProvider.GetService<INotificationManager>();

            IOfficeUndoService officeUndoService;
            try
            {
                var documentWindow = serviceProvider.GetService<IPptApplicationProvider>()
                    .PptApplication.ActiveWindow;
                var selection = documentWindow.Selection;
                // An empty or missing selection returns silently. Only an exception in this phase
                // produces the general warning below.
                if (selection?.ShapeRange == null || selection.ShapeRange.Count == 0)
                {
                    return;
                }

                // The cast throws InvalidCastException when the window's current view item is not
                // a Slide, and that exception lands in the catch block.
                slide = (Microsoft.Office.Interop.PowerPoint.Slide)documentWindow.View.Slide;

                shapeRange = selection.ShapeRange;
            }
            catch (Exception ex)
            {
                // Any failure while reading the window, selection or slide produces the general
                // "see the log files" warning, an error log entry and an early return.
                Notification notificationPng = new Notification(
                    PuTranslations.Properties.Translations
                        .NOTIFICATION_TEXT_THE_SELECTED_SHAPE_CANNOT_BE_CONVERTED_TO_A_VECTOR_IMAGE_SEE_THE_LOG_FILES_FOR_MORE_DETAILS,
                    PuTranslations.Properties.Translations
                        .NOTIFICATION_TITLE_THE_SELECTED_SHAPE_CANNOT_BE_CONVERTED_TO_A_VECTOR_IMAGE_SEE_THE_LOG_FILES_FOR_MORE_DETAILS,
                    NotificationType.Warning);
                notificationManager.AddNotification(notificationPng);

                LogHelper.Error(ex, string.Empty);
                return;
            }

            // The assignments above run only on the success path, and every other path returns. So
            // the shape range and slide are always set once control reaches here.
            officeUndoService = serviceProvider.GetService<IOfficeUndoService>();
            using (officeUndoService.GetUndoEntriesTransaction(Translations.VECTORIZE_TEXT))
            {
                // SaveState is called once, after the transaction opens and before the first shape
                // is converted.
                officeUndoService.SaveState();
                // One shape's failure does not stop the loop. For example, with three shapes where
                // the second has no text, two are converted and one "no text" warning is posted.
                foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in shapeRange)
                {
                    // Expected failures come back as result values rather than exceptions, and
                    // each failure value maps to its own warning notification.
                    TextVector.Result result = textVectorize.VectorizeText(shape, slide);
                    switch (result)
                    {
                        case TextVector.Result.FailNoText:
                            Notification notificationText = new Notification(
                                PuTranslations.Properties.Translations
                                    .NOTIFICATION_TEXT_THE_SELECTED_SHAPE_CONTAINED_NO_TEXT,
                                PuTranslations.Properties.Translations
                                    .NOTIFICATION_TITLE_THE_SELECTED_SHAPE_CONTAINED_NO_TEXT,
                                NotificationType.Warning);
                            notificationManager.AddNotification(notificationText);
                            break;
                        case TextVector.Result.FailAtMetafile:
                            Notification notificationMetafile = new Notification(
                                PuTranslations.Properties.Translations
                                    .NOTIFICATION_TEXT_THE_CONVERSION_OF_THE_TEXT_TO_AN_ENHANCED_METAFILE_IMAGE_FAILED,
                                PuTranslations.Properties.Translations
                                    .NOTIFICATION_TITLE_THE_CONVERSION_OF_THE_TEXT_TO_AN_ENHANCED_METAFILE_IMAGE_FAILED,
                                NotificationType.Warning);
                            notificationManager.AddNotification(notificationMetafile);
                            break;
                        case TextVector.Result.FailNoShape:
                            Notification notificationPng = new Notification(
                                PuTranslations.Properties.Translations
                                    .NOTIFICATION_TEXT_THE_SELECTED_SHAPE_CANNOT_BE_CONVERTED_TO_A_VECTOR_IMAGE_IT_MAY_BE_BECAUSE_THE_TEXT_COLOR_IS_THE_SAME_THAN_THE_SHAPE_FILL_COLOR,
                                PuTranslations.Properties.Translations
                                    .NOTIFICATION_TITLE_THE_SELECTED_SHAPE_CANNOT_BE_CONVERTED_TO_A_VECTOR_IMAGE_IT_MAY_BE_BECAUSE_THE_TEXT_COLOR_IS_THE_SAME_THAN_THE_SHAPE_FILL_COLOR,
                                NotificationType.Warning);
                            notificationManager.AddNotification(notificationPng);
                            break;
                        case TextVector.Result.FailGeneral:
                            Notification notification = new Notification(
                                PuTranslations.Properties.Translations
                                    .NOTIFICATION_TEXT_THE_SELECTED_SHAPE_CANNOT_BE_CONVERTED_TO_A_VECTOR_IMAGE_SEE_THE_LOG_FILES_FOR_MORE_DETAILS,
                                PuTranslations.Properties.Translations
                                    .NOTIFICATION_TITLE_THE_SELECTED_SHAPE_CANNOT_BE_CONVERTED_TO_A_VECTOR_IMAGE_SEE_THE_LOG_FILES_FOR_MORE_DETAILS,
                                NotificationType.Warning);
                            notificationManager.AddNotification(notification);
                            break;
                        // A successful conversion adds no notification, so a fully successful run
                        // is silent.
                        case TextVector.Result.Success:
                            //Nothing to do
                            break;
                        default:
                            // A result value the switch does not list is only logged as a warning
                            // and never shown to the user.
                            LogHelper.Warning($"Vectorize text result is unknown: {result}");
                            break;
                    }
                }
            }
        }

        public static void AddChartSeriesTrendArrow(IPuServiceProvider serviceProvider)
        {
            // When no chart can be taken from the selection, the method logs at debug level and
            // returns before anything is shown or changed.
            if (!serviceProvider.GetService<ISelectionHelper>()
                    .TryGetChart(out Microsoft.Office.Interop.PowerPoint.Chart chart))
            {
                LogHelper.Debug("Unable to add a trend arrow: the chart cannot be retrieved from the current selection.");
                return;
            }

            // This maps each series name to that series' categories and is the only data the
            // configuration dialog receives.
            var seriesCategoriesList = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<ZaltaVan.Model.Charts.ChartCategory>>();
            int seriesCount = chart.SeriesCollection().Count;
            // Series indexes run from 1 to Count because the COM collection starts at 1.
            for (var i = 1; i <= seriesCount; i++)
            {
                Series series = chart.SeriesCollection(i);
                var categories = new System.Collections.Generic.List<ZaltaVan.Model.Charts.ChartCategory>();
                var categoryIndex = 1;
                // A percentage difference for a percent-formatted series, a value difference
                // otherwise; category indexes are
                // 1-based and follow the XValues order.
                var labelType = ChartSeriesTrendAdorner.IsSeriesPercentFormatted(new PptSeries(series, UndoService.NoUndo))
                    ? ChartSeriesTrendLabelType.DifferencePercentage
                    : ChartSeriesTrendLabelType.DifferenceValue;
                // Each category takes its x-value text and its position, counting from 1. For
                // example, x-values Q1, Q2 and Q3 become categories 1, 2 and 3, all sharing the
                // series' label type.
                foreach (var xLabel in (Array)series.XValues)
                {
                    categories.Add(new ZaltaVan.Model.Charts.ChartCategory(xLabel.ToString(), categoryIndex, labelType));
                    categoryIndex++;
                }

                // Dictionary.Add throws ArgumentException when two series share a name, and that
                // exception is not caught here.
                seriesCategoriesList.Add(series.Name, categories);
            }

            // The dialog receives the dictionary and a true flag. After it closes, the view model
            // holds the selected series name, label type and category range.
            var viewModel = new ZaltaVan.ViewModels.Charts.ChartTrendLineSeriesConfigurationViewModel(seriesCategoriesList, true);
            DialogHelper.Instance.ShowAsOfficeDialog(new ZaltaVan.Views.Charts.ChartTrendLineSeriesConfigurationView(viewModel));
            // Cancelling returns before any undo transaction opens, so nothing in the presentation
            // changes.
            if (viewModel.IsCancelled)
            {
                return;
            }

            // The series colour is used only when the chart has more than one series.
            var lineOptions = new ChartSeriesLineOptions { UseSeriesColor = seriesCategoriesList.Count > 1 };
            // The adorner is declared in the inner using, so it is disposed before the undo
            // transaction closes. The selected series is looked up by its name in the chart's
            // series collection.
            using (serviceProvider.GetService<IOfficeUndoService>().GetUndoEntriesTransaction(Translations.ADD_TREND_ARROW))
            using (ChartSeriesTrendAdorner adorner = serviceProvider.GetService<IChartSeriesTrendAdornerFactory>()
                       .CreateFromSelectedSeries(chart.SeriesCollection(viewModel.SelectedSeriesName), lineOptions))
            {
                // The category indexes are the 1-based positions from the dialog. For example,
                // choosing Q1 to Q3 passes 1 and 3.
                adorner.CreateTrendLine(viewModel.SelectedLabelType, viewModel.SelectedFromCategory.Index, viewModel.SelectedToCategory.Index);
            }
        }

        public static void RefreshChartSeriesTrendArrow(IPuServiceProvider serviceProvider)
        {
            if (!serviceProvider.GetService<ISelectionHelper>()
                    .TryGetChart(out Microsoft.Office.Interop.PowerPoint.Chart chart))
            {
                LogHelper.Debug("Unable to refresh the trend arrow: the chart cannot be retrieved from the current selection.");
                return;
            }

            // The series colour is used by the same rule as when a trend arrow is added: only when
            // the chart has more than one series.
            var lineOptions = new ChartSeriesLineOptions()
                              {
                                  UseSeriesColor = chart.SeriesCollection().Count > 1
                              };

            IOfficeUndoService pptOfficeUndoService = serviceProvider.GetService<IOfficeUndoService>();
            IChartSeriesTrendAdornerFactory chartSeriesTrendAdornerFactory =
                serviceProvider.GetService<IChartSeriesTrendAdornerFactory>();

            using (UndoEntriesTransaction undoTransaction =
                   pptOfficeUndoService.GetUndoEntriesTransaction(Translations.ADD_TREND_ARROW))
            {
                // Every series is refreshed, each through its own adorner fetched again by name,
                // and each adorner is disposed before the next series starts.
                foreach (dynamic series in chart.SeriesCollection())
                {
                    using (ChartSeriesTrendAdorner adorner =
                           chartSeriesTrendAdornerFactory.CreateFromSelectedSeries(
                               chart.SeriesCollection(series.Name), lineOptions))
                    {
                        adorner.RefreshTrendLine();
                    }
                }

                // The cleanup runs after all series have been refreshed and inside the same
                // transaction. Refreshing and shape removal are therefore grouped under one undo
                // label.
                var pptChart = new PptChart(chart, pptOfficeUndoService,
                    serviceProvider.GetService<IOfficeColorManager>());
                var trendCleaner = new ChartSeriesTrendCleaner(pptChart);
                trendCleaner.RemoveShapes();
            }
        }

        public static void AddPlaceholder(LayoutPlaceholder layoutPlaceholder, IPuServiceProvider serviceProvider)
        {
            // The slide writer is resolved before the switch, so it is resolved even for a value
            // the switch rejects.
            ISlideWriter slideWriter = serviceProvider.GetService<ISlideWriter>();
            switch (layoutPlaceholder)
            {
                // Only the agenda section name placeholder is supported, and it is added to the
                // selected slide as an agenda breadcrumb placeholder built from the provider.
                case LayoutPlaceholder.AgendaSectionName:
                    slideWriter.AddPlaceholderInSelectedSlide(new AgendaBreadcrumbPlaceholder(serviceProvider));
                    break;
                default:
                    // Any other LayoutPlaceholder value throws ArgumentOutOfRangeException, and no
                    // placeholder is added.
                    throw new ArgumentOutOfRangeException(nameof(layoutPlaceholder), layoutPlaceholder, null);
            }
        }
    }
}
