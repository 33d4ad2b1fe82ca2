/*
 * Static entry points that run PowerPoint add-in features, each either opening a dialog,
 * forwarding to SlideHelper, ShapeHelper, PresentationHelper or TextHelper, calling a service
 * resolved from IPuServiceProvider, or toggling a task pane. Many methods that change shapes wrap
 * their helper call in a transaction from IOfficeUndoService, labelled with a translated string,
 * so the work is recorded under that one label. Long-running work goes through ProgressManager,
 * and several actions catch exceptions and pass them to LogHelper so nothing is rethrown to the
 * caller. The running application is read from ConstantsPpt or IApplicationPptProvider on each
 * call, and services are resolved from the provider each time they are needed.
 */
using System;
using System.Diagnostics;
using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Charts;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Managers;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Model.TaskPane;
using ITaskPaneManagerService = ZaltaVan.Model.TaskPane.ITaskPaneManagerService;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels;
using ZaltaVan.Views;
using SydaRel.Model.Charts;
using SydaRel.Model.Enums;
using SydaRel.Model.Helpers;
using SydaRel.Model.Interfaces;
using SydaRel.Model.Interfaces.Services;
using SydaRel.Model.Languages;
using SydaRel.Model.Links;
using SydaRel.Model.SmartRewording;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels;
using SydaRel.ViewModels.Links;
using SydaRel.Views;
using SydaRel.Views.Content;
using SydaRel.Views.Organize;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using ZaltaVan.Views.Common;
using PuTranslations.Properties;
using PuCommon.Model.Logging;
using ZaltaVan.Model.CustomUI;
using SydaRel.Model.Select;
using SydaRel.Model.Swap;

namespace SydaRel.Model.Actions
{
    /// <summary>
    /// Holds no fields, so every call reads the active window, selection or presentation afresh,
    /// and the result depends on what is active in PowerPoint when the command runs.
    /// </summary>
    internal static class ActionsPpt
    {
        internal static void OpenShortCuts()
        {
            // A new window is built on every call, so no dialog state carries over from one
            // opening to the next.
            Window shortcutPptView = new ShortCutPptView();
            DialogHelper.Instance.ShowAsOfficeDialog(shortcutPptView);
        }

        internal static void InsertDiagrams()
        {
            // This form goes through ShowForm, while the Window-based dialogs in this class go
            // through ShowAsOfficeDialog.
            DiagramsForm diagramsForm = new DiagramsForm();
            DialogHelper.Instance.ShowForm(diagramsForm);
        }

        internal static void ManageTools(InsertTool insertTool, IPuServiceProvider serviceProvider)
        {
            SlideHelper.ManageTools(insertTool, serviceProvider);
        }

        internal static void UnGroupShape(IOfficeUndoService undoService)
        {
            SlideHelper.UnGroupShape(undoService);
        }

        internal static void CreateSummary()
        {
            SlideHelper.CreateSummary();
        }

        internal static void InsertMiniSlide()
        {
            SlideHelper.InsertMiniSlide();
        }

        internal static void OpenCommandCenter(ICustomUiControls customUiControls, ICustomUiUpdater customUiUpdater, IPuServiceProvider serviceProvider)
        {
            // The view model is handed the command bars of the active presentation, so an open
            // presentation is needed; with none, reading ActivePresentation fails before any
            // window is built.
            Window commandCenterView = new CommandCenterView(
                new PptCommandCenterViewModel(
                    customUiControls,
                    ConstantsPpt.Instance.Application.ActivePresentation.CommandBars,
                    customUiUpdater,
                    serviceProvider),
                serviceProvider.GetService<IUserSettingsManagerPpt>());
            DialogHelper.Instance.ShowAsOfficeDialog(commandCenterView);
        }

        internal static void SaveSlidesInTemplates(IPuServiceProvider serviceProvider)
        {
            PresentationHelper.SaveSlidesInTemplates(serviceProvider);
        }

        internal static void ChangeClipboardVisibility()
        {
            PresentationHelper.ChangeClipboardVisibility();
        }

        internal static void ToggleInternalMargins()
        {
            SlideHelper.ToggleInternalMargins();
        }

        internal static void FitShapeToText(IPuServiceProvider serviceProvider)
        {
            // Disposing the transaction at the end of the using block closes it after the helper
            // returns, so the shape changes are recorded under the given label; the same
            // wrap-and-delegate pattern repeats for the other undo-wrapped actions below.
            using (serviceProvider.GetService<IOfficeUndoService>()
                .GetUndoEntriesTransaction(Translations.FIT_SHAPE_TO_TEXT_ON_OFF))
            {
                ShapeHelper.FitShapeToText();
            }
        }

        internal static void FitTextToShape(IPuServiceProvider serviceProvider)
        {
            using (serviceProvider.GetService<IOfficeUndoService>()
                .GetUndoEntriesTransaction(Translations.WRAP_TEXT_IN_SHAPE_ON_OFF))
            {
                ShapeHelper.FitTextToShape();
            }
        }

        internal static void ShrinkTextOnOverflow(IPuServiceProvider serviceProvider)
        {
            using (serviceProvider.GetService<IOfficeUndoService>()
                .GetUndoEntriesTransaction(Translations.SHRINK_TEXT_ON_OVERFLOW_ON_OFF))
            {
                ShapeHelper.ShrinkTextOnOverflow();
            }
        }

        internal static void ChangeLanguage(
            PptLanguage pptLanguage,
            ICustomUiUpdater customUiUpdater,
            IUserSettingsManagerPpt userSettingsPpt,
            IPptLanguageService pptLanguageService)
        {
            // ProgressManager.Start gets a title, the work as a delegate and a message; the lambda
            // captures the target language, the UI updater and the settings manager so the
            // language change for the whole presentation runs inside the progress call.
            ProgressManager.Start(
                Translations.CHANGE_LANGUAGE,
                () => { pptLanguageService.ChangeLanguage(pptLanguage, customUiUpdater, userSettingsPpt); },
                Translations.CHANGING_THE_LANGUAGE_IN_THE_ENTIRE_PRESENTATION);
        }

        internal static void PipetteCopyFormat(IPuServiceProvider serviceProvider)
        {
            // Copying the format runs under ProgressManager, while applying it, below, runs
            // directly and only logs failures.
            ProgressManager.Start(
                Translations.PIPETTE,
                () => { SlideHelper.PipetteCopyFormat(serviceProvider); },
                Translations.COPYING_SHAPE_PROPERTIES);
        }

        internal static void PipetteApplyFormat(IPuServiceProvider serviceProvider)
        {
            // Any exception from applying the copied format is logged and swallowed, so nothing is
            // rethrown to the caller.
            try
            {
                SlideHelper.PipetteApplyFormat(serviceProvider);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        internal static void SmartRewording(OpenAiAction action, IPuServiceProvider serviceProvider, ISmartRewordingResponseManager smartRewordingResponseManager)
        {
            // The order of the checks decides the path: a text selection goes to the text-edit
            // rewording first, and only otherwise is a shape selection sent to the whole-shape
            // rewording; both checks get the same false argument.
            if (SlideHelper.HasTextSelection(false))
            {
                SmartRewordingTextEdit(action, serviceProvider, smartRewordingResponseManager);
                return;
            }

            if (SlideHelper.HasShapeSelection(false))
            {
                SmartRewordingShape(action, serviceProvider, smartRewordingResponseManager);
                return;
            }

            // Reached only when neither check succeeds; the user gets an error notification and no
            // text is rewritten.
            NotificationManager.AddNotification(
                new Notification(
                    Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SHAPE_OR_TEXT_SELECTION,
                    Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SHAPE_OR_TEXT_SELECTION,
                    NotificationType.Error,
                    7));
        }

        internal static void SmartRewordingShape(OpenAiAction action, IPuServiceProvider serviceProvider, ISmartRewordingResponseManager smartRewordingResponseManager)
        {
            try
            {
                // The manager is built before the transaction is opened because the undo label
                // comes from its GetUndoText, which depends on the action it was created with.
                SmartRewordingManager smartRewording = new(action, serviceProvider, smartRewordingResponseManager);

                using (serviceProvider.GetService<IOfficeUndoService>()
                    .GetUndoEntriesTransaction(smartRewording.GetUndoText()))
                {
                    // Any exception from building the manager, opening the transaction or
                    // rewording is logged and not rethrown.
                    smartRewording.SmartRewordingInShape();
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        internal static void SmartRewordingTextEdit(OpenAiAction action, IPuServiceProvider serviceProvider, ISmartRewordingResponseManager smartRewordingResponseManager)
        {
            try
            {
                // Same sequence as the shape path, but the rewording is applied to the text being
                // edited instead of to the whole shape.
                SmartRewordingManager smartRewording = new(action, serviceProvider, smartRewordingResponseManager);

                using (serviceProvider.GetService<IOfficeUndoService>()
                    .GetUndoEntriesTransaction(smartRewording.GetUndoText()))
                {
                    smartRewording.SmartRewordingInTextEdit();
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        public static void NavigateToLinkAIDataSecurityPolicyUserGuide(IPuServiceProvider serviceProvider)
        {
            // Hands the address of the help article on AI data usage to Process.Start to open it.
            Process.Start("https://support.vendor.example/support/solutions/articles/80001156421-data-protection-it-security#Data-usage-for-AI-features-(optional-features)");
        }

        internal static void RemoveContentFromSelectedShapes()
        {
            SlideHelper.RemoveContentFromSelectedShapes();
        }

        internal static void ReplaceColor(IPuServiceProvider serviceProvider)
        {
            PresentationHelper.ReplaceColor(serviceProvider);
        }

        internal static void ApplySelectiveFormatting()
        {
            TextHelper.ApplySelectiveFormatting();
        }
        internal static void CreateChartEditor()
        {
            PresentationHelper.CreateChartEditor();
        }
        internal static void Spacing(SpacingType spacing, IPuServiceProvider serviceProvider)
        {
            // The switch only picks the undo label; an unlisted SpacingType throws
            // ArgumentOutOfRangeException before any undo transaction is opened or any shape
            // moves.
            string module;
            switch (spacing)
            {
                case SpacingType.IncreaseHorizontal:
                    module = Translations.INCREASE_HORIZONTAL_SPACING_PROPER_CASE;
                    break;

                case SpacingType.DecreaseHorizontal:
                    module = Translations.DECREASE_HORIZONTAL_SPACING_PROPER_CASE;
                    break;

                case SpacingType.IncreaseVertical:
                    module = Translations.INCREASE_VERTICAL_SPACING_PROPER_CASE;
                    break;

                case SpacingType.DecreaseVertical:
                    module = Translations.DECREASE_VERTICAL_SPACING_PROPER_CASE;
                    break;

                default:
                    throw new ArgumentOutOfRangeException(nameof(spacing), spacing, null);
            }

            // The same enum value is then passed to ShapeHelper, so the label always names the
            // spacing that is performed, for example DecreaseVertical gives the decrease-vertical
            // label and a vertical decrease.
            using (serviceProvider.GetService<IOfficeUndoService>().GetUndoEntriesTransaction(module))
            {
                ShapeHelper.Spacing(spacing);
            }
        }

        internal static void VerticalSymmetry(IPuServiceProvider serviceProvider)
        {
            // The symmetry actions use fixed labels because, unlike Spacing and Stack, they take
            // no direction argument.
            using (serviceProvider.GetService<IOfficeUndoService>()
                .GetUndoEntriesTransaction(Translations.VERTICAL_SYMMETRY))
            {
                ShapeHelper.VerticalSymmetry();
            }
        }

        internal static void HorizontalSymmetry(IPuServiceProvider serviceProvider)
        {
            using (serviceProvider.GetService<IOfficeUndoService>()
                .GetUndoEntriesTransaction(Translations.HORIZONTAL_SYMMETRY))
            {
                ShapeHelper.HorizontalSymmetry();
            }
        }

        internal static void Stack(StackType stackType, IPuServiceProvider serviceProvider)
        {
            // As in Spacing, the switch only chooses the label, and an unknown StackType throws
            // before the undo transaction opens, leaving the shapes untouched.
            string module;
            switch (stackType)
            {
                case StackType.Left:
                    module = Translations.STACK_LEFT;
                    break;

                case StackType.Right:
                    module = Translations.STACK_RIGHT;
                    break;

                case StackType.Bottom:
                    module = Translations.STACK_BOTTOM;
                    break;

                case StackType.Top:
                    module = Translations.STACK_TOP;
                    break;

                default:
                    throw new ArgumentOutOfRangeException(nameof(stackType), stackType, null);
            }

            using (serviceProvider.GetService<IOfficeUndoService>().GetUndoEntriesTransaction(module))
            {
                ShapeHelper.Stack(stackType);
            }
        }

        internal static void OrganizeShapes(IPuServiceProvider serviceProvider)
        {
            // The organize dialog is given the settings manager and undo service directly rather
            // than the whole provider.
            Window organizeView = new OrganizeView(serviceProvider.GetService<IUserSettingsManagerPpt>(), serviceProvider.GetService<IOfficeUndoService>());
            DialogHelper.Instance.ShowAsOfficeDialog(organizeView);
        }

        internal static void MergeShapes(IPuServiceProvider serviceProvider)
        {
            using (serviceProvider.GetService<IOfficeUndoService>()
                .GetUndoEntriesTransaction(Translations.MERGE_SEVERAL_SHAPES_WITH_TEXT))
            {
                // Merging and splitting each run as one labelled transaction, so the whole
                // operation is recorded under that single label.
                ShapeHelper.MergeShapes();
            }
        }

        internal static void UnMergeShapes(IPuServiceProvider serviceProvider)
        {
            using (serviceProvider.GetService<IOfficeUndoService>()
                .GetUndoEntriesTransaction(Translations.SPLIT_SHAPE_BASED_ON_TEXT))
            {
                ShapeHelper.UnMergeShapes();
            }
        }

        internal static void SelectSameTool(SelectToolType selectToolType)
        {
            // With no shape or text selection the method returns before reading
            // ActiveWindow2.Selection, whose ShapeRange the next call needs.
            if (!SlideHelper.HasShapeOrTextSelection(true))
            {
                return;
            }

            // The selection comes from ActiveWindow2 and the slide from ActiveWindow, both read
            // from ConstantsPpt at call time.
            ShapeHelper.SelectSameTool(
                selectToolType,
                ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange,
                ConstantsPpt.Instance.Application.ActiveWindow.View.Slide);
        }

        internal static void SwapAnimations(IPuServiceProvider serviceProvider)
        {
            using (serviceProvider.GetService<IOfficeUndoService>().GetUndoEntriesTransaction(Translations.SWAP_ANIMATIONS))
            {
                ShapeHelper.SwapAnimations(serviceProvider.GetService<IOfficeUndoService>());
            }
        }

        internal static void SwapShapes(SwapShapesPositionsType swapShapesPositionsType, IPuServiceProvider serviceProvider)
        {
            // The undo service is resolved once and reused, so the transaction and the helper
            // share the same instance.
            IOfficeUndoService officeUndoService = serviceProvider.GetService<IOfficeUndoService>();
            using (officeUndoService.GetUndoEntriesTransaction(Translations.SWAP_POSITIONS))
            {
                ShapeHelper.SwapShapes(swapShapesPositionsType, officeUndoService);
            }
        }

        internal static void StraightenLine(IPuServiceProvider serviceProvider)
        {
            using (serviceProvider.GetService<IOfficeUndoService>()
                .GetUndoEntriesTransaction(Translations.STRAIGHTEN_LINES_PROPER_CASE))
            {
                SlideHelper.StraightenLine();
            }
        }

        internal static void SetSameHeight(IPuServiceProvider serviceProvider)
        {
            using (serviceProvider.GetService<IOfficeUndoService>()
                .GetUndoEntriesTransaction(Translations.SET_SAME_HEIGHT_PROPER_CASE))
            {
                // SetSameHeight and SetSameWidth both pass false to the helper, while SetSameSize
                // takes no argument.
                ShapeHelper.SetSameHeight(false);
            }
        }

        internal static void SetSameWidth(IPuServiceProvider serviceProvider)
        {
            using (serviceProvider.GetService<IOfficeUndoService>()
                .GetUndoEntriesTransaction(Translations.SET_SAME_WIDTH_PROPER_CASE))
            {
                ShapeHelper.SetSameWidth(false);
            }
        }

        internal static void SetSameSize(IPuServiceProvider serviceProvider)
        {
            using (serviceProvider.GetService<IOfficeUndoService>()
                .GetUndoEntriesTransaction(Translations.SET_SAME_SIZE_PROPER_CASE))
            {
                ShapeHelper.SetSameSize();
            }
        }

        internal static void LockAspectRatio(IPuServiceProvider serviceProvider)
        {
            using (serviceProvider.GetService<IOfficeUndoService>()
                .GetUndoEntriesTransaction(Translations.LOCK_ASPECT_RATIO_PROPER_CASE))
            {
                SlideHelper.LockAspectRatio();
            }
        }

        internal static void AddPassword()
        {
            // Nothing is set on the presentation here; the dialog and its view model handle the
            // new password.
            Window addPasswordView = new AddPasswordView(new PptAddPasswordViewModel());
            DialogHelper.Instance.ShowAsOfficeDialog(addPasswordView);
        }

        internal static void RemovePassword()
        {
            // Assigning an empty string clears the password on the active presentation; no save is
            // done here, and the confirmation notice is shown right away.
            ConstantsPpt.Instance.Application.ActivePresentation.Password = string.Empty;
            NotificationManager.AddNotification(
                new Notification(
                    Translations.NOTIFICATION_TEXT_THE_PASSWORD_HAS_BEEN_REMOVED,
                    Translations.NOTIFICATION_TITLE_THE_PASSWORD_HAS_BEEN_REMOVED,
                    NotificationType.ToolConfirmation,
                    7));
        }

        internal static void SendAllSlidesAsPptx()
        {
            // The send and save methods below only forward to PresentationHelper, which handles
            // the file format and whether all or only the selected slides are used.
            PresentationHelper.SendAllSlidesAsPptx();
        }

        internal static void SendAllSlidesAsPdf()
        {
            PresentationHelper.SendAllSlidesAsPdf();
        }

        internal static void SendAllSlidesAsPpsx()
        {
            PresentationHelper.SendAllSlidesAsPpsx();
        }

        internal static void SendAllSlidesAsPng()
        {
            PresentationHelper.SendAllSlidesAsPng();
        }

        internal static void SendSelectedSlidesAsPptx()
        {
            PresentationHelper.SendSelectedSlidesAsPptx();
        }

        internal static void SendSelectedSlidesAsPdf()
        {
            PresentationHelper.SendSelectedSlidesAsPdf();
        }

        internal static void SendSelectedSlidesAsPpsx()
        {
            PresentationHelper.SendSelectedSlidesAsPpsx();
        }

        internal static void SendSelectedSlidesAsPng()
        {
            PresentationHelper.SendSelectedSlidesAsPng();
        }
        internal static void SaveAllSlidesAsPptx()
        {
            PresentationHelper.SaveAllSlidesAsPptx();
        }

        internal static void SaveAllSlidesAsPdf()
        {
            PresentationHelper.SaveAllSlidesAsPdf();
        }

        internal static void SaveAllSlidesAsPpsx()
        {
            PresentationHelper.SaveAllSlidesAsPpsx();
        }

        internal static void SaveAllSlidesAsPng()
        {
            PresentationHelper.SaveAllSlidesAsPng();
        }

        internal static void SaveSelectedSlidesAsPptx()
        {
            PresentationHelper.SaveSelectedSlidesAsPptx();
        }

        internal static void RenamePresentation()
        {
            PresentationHelper.RenamePresentation();
        }

        internal static void SaveSelectedSlidesAsPdf()
        {
            PresentationHelper.SaveSelectedSlidesAsPdf();
        }

        internal static void SaveSelectedSlidesAsPpsx()
        {
            PresentationHelper.SaveSelectedSlidesAsPpsx();
        }

        internal static void SaveSelectedSlidesAsPng()
        {
            PresentationHelper.SaveSelectedSlidesAsPng();
        }

        internal static void OpenLanguageManager(ICustomUiUpdater customUiUpdater, IUserSettingsManagerPpt userSettingsPpt, IPptLanguageService pptLanguageService)
        {
            // The language manager gets the same collaborators as ChangeLanguage, but the user
            // chooses the target language inside the dialog.
            Window languageManagerView = new LanguageManagerView(customUiUpdater, userSettingsPpt, pptLanguageService);
            DialogHelper.Instance.ShowAsOfficeDialog(languageManagerView);
        }

        internal static void TryGroupContextualShape(IPuServiceProvider serviceProvider)
        {
            try
            {
                // A failure while tagging the contextual shape is logged and not rethrown.
                serviceProvider.GetService<IContextualShapesManagerService>().TryTagContextualShape();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        internal static void ToggleCleanManagerPane(bool isPressed, IPuServiceProvider serviceProvider)
        {
            // isPressed is passed through as the requested visibility for the clean-manager pane;
            // the agenda and tab-explorer toggles below follow the same pattern with their own
            // pane value.
            serviceProvider.GetService<ITaskPaneManagerService>().ToggleTaskPaneVisibility(TaskPaneEnum.CleanManager, isPressed);
        }

        internal static void ToggleTabExplorerPane(bool isPressed, IPuServiceProvider serviceProvider)
        {
            serviceProvider.GetService<ITaskPaneManagerService>().ToggleTaskPaneVisibility(TaskPaneEnum.TabExplorer, isPressed);
        }

        internal static void ToggleAgendaPane(bool isPressed, IPuServiceProvider serviceProvider)
        {
            serviceProvider.GetService<ITaskPaneManagerService>().ToggleTaskPaneVisibility(TaskPaneEnum.Agenda, isPressed);
        }

        internal static void ToggleLinkManager(bool isPressed, ITaskPaneManagerService taskPaneService)
        {
            // Unlike the other pane toggles, this one takes the task pane service directly instead
            // of resolving it from the provider.
            taskPaneService.ToggleTaskPaneVisibility(TaskPaneEnum.LinkManager, isPressed);
        }

        internal static void ToggleLibraryPane(bool isPressed, LibraryType libraryType, IPuServiceProvider serviceProvider)
        {
            try
            {
                // Order matters: extensions are fetched first, then the progress window is shown
                // and the startup library type is set, and only then is the pane toggled, so the
                // library type is in place before the pane is shown.
                ExtensionManager.DownloadExtensionsIfNeeded(serviceProvider.GetService<IMessenger>(), false);
                ProgressManager.Show(Translations.OPENING_LIBRARY);
                serviceProvider.GetService<IPptInserterService>().SetStartupLibrary(libraryType);
                serviceProvider.GetService<ITaskPaneManagerService>().ToggleTaskPaneVisibility(TaskPaneEnum.Library, isPressed);
            }
            finally
            {
                // The finally block closes the progress window even when a download, the library
                // setup or the toggle throws; since there is no catch, the exception still reaches
                // the caller.
                ProgressManager.Close();
            }
        }

        internal static void EditMapDesign(IPuServiceProvider serviceProvider)
        {
            try
            {
                // Map design errors are logged and not rethrown.
                serviceProvider.GetService<IMapService>().EditMapDesign();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        public static void OpenSaveAndSendView()
        {
            try
            {
                // Building the view is inside the try as well, so a constructor failure is logged
                // like a failure while showing it.
                Window saveAndSendView = new SaveAndSendView();
                DialogHelper.Instance.ShowAsOfficeDialog(saveAndSendView);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        public static void InsertStickyNotes(IPuServiceProvider serviceProvider)
        {
            // The sticky-note placement flag is read from user settings on each call, so a change
            // to that setting applies to the next insertion.
            SlideHelper.InsertStickyNotes(serviceProvider.GetService<IUserSettingsManagerPpt>().IsStickyNotesOnTheInside, serviceProvider.GetService<IOfficeUndoService>());
        }

        internal static void AddTextLink(IPuServiceProvider serviceProvider)
        {
            SlideHelper.AddTextLink(serviceProvider);
        }

        public static void ChangeCaseSentenceCase()
        {
            // The case changes below call SlideHelper without opening an undo transaction here,
            // unlike the shape actions above.
            SlideHelper.ChangeCaseSentenceCase();
        }

        public static void ChangeCaseLowerCase()
        {
            SlideHelper.ChangeCaseLowerCase();
        }

        public static void ChangeCaseUpperCase()
        {
            SlideHelper.ChangeCaseUpperCase();
        }

        public static void ChangeCaseCapitalizeEachWord()
        {
            SlideHelper.ChangeCaseCapitalizeEachWord();
        }

        public static void ChangeCaseToggleCase()
        {
            SlideHelper.ChangeCaseToggleCase();
        }

        public static void ChangeCaseSuperscript()
        {
            SlideHelper.ChangeCaseSuperscript();
        }

        public static void ChangeCaseSubscript()
        {
            SlideHelper.ChangeCaseSubscript();
        }

        public static void BreakAllLinks(IPuServiceProvider serviceProvider)
        {
            // A fresh link-manager view model is created and initialized only to run one command;
            // Initialize is called before Execute so the command runs on an initialized model, and
            // null is passed as the command parameter.
            TaskPaneExcelPptLinkManagerViewModel taskPaneExcelPptLinkManagerViewModel =
                new TaskPaneExcelPptLinkManagerViewModel(serviceProvider);
            taskPaneExcelPptLinkManagerViewModel.Initialize();
            taskPaneExcelPptLinkManagerViewModel.BreakAllLinksCommand.Execute(null);
        }

        public static void NavigateToLinkManagerUserGuide(IPuServiceProvider serviceProvider)
        {
            // Same throwaway view model pattern as BreakAllLinks, here used to run its help
            // command.
            TaskPaneExcelPptLinkManagerViewModel taskPaneExcelPptLinkManagerViewModel =
                new TaskPaneExcelPptLinkManagerViewModel(serviceProvider);
            taskPaneExcelPptLinkManagerViewModel.Initialize();
            taskPaneExcelPptLinkManagerViewModel.HelpCommand.Execute(null);
        }

        public static void InsertAndLink(IPuServiceProvider serviceProvider)
        {
            try
            {
                // Only a selection of exactly one shape goes on; a null selection, a null
                // ShapeRange or a count other than one returns without notice, and an exception
                // while reading the selection is logged.
                Selection selection = serviceProvider.GetService<IApplicationPptProvider>().Application_Ppt.ActiveWindow.Selection;
                if (selection?.ShapeRange == null || selection.ShapeRange.Count != 1)
                {
                    return;
                }

                // Office collections are 1-based, so index 1 is the single selected shape.
                PptShape pptShape = new PptShape(selection.ShapeRange[1],
                    serviceProvider.GetService<IOfficeUndoService>());

                // The slide is taken from the shape wrapper, so the link is created on the slide
                // that holds the shape.
                ExcelPptLinkHelper.InsertAndLink(pptShape, pptShape.GetSlide(), serviceProvider);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        public static void VectorizeText(IPuServiceProvider serviceProvider)
        {
            // The window, slide and shape range are read in their own try block, so a failure
            // there shows the general conversion error and returns before any undo transaction is
            // opened.
            TextVector textVector = new TextVector();
            Slide activeSlide;
            ShapeRange selectedShapes;
            try
            {
                DocumentWindow documentWindow = serviceProvider.GetService<IApplicationPptProvider>().Application_Ppt.ActiveWindow;
                Selection selection = documentWindow.Selection;
                // An empty selection returns silently, unlike a failure while reading it, which
                // notifies the user.
                if (selection?.ShapeRange == null || selection.ShapeRange.Count == 0)
                {
                    return;
                }

                // The slide and shape range are captured before the transaction opens, so the loop
                // works on the selection as it was when the command started.
                activeSlide = documentWindow.View.Slide;
                selectedShapes = selection.ShapeRange;
            }
            catch (Exception e)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTED_SHAPE_CANNOT_BE_CONVERTED_TO_A_VECTOR_IMAGE_SEE_THE_LOG_FILES_FOR_MORE_DETAILS, Translations.NOTIFICATION_TITLE_THE_SELECTED_SHAPE_CANNOT_BE_CONVERTED_TO_A_VECTOR_IMAGE_SEE_THE_LOG_FILES_FOR_MORE_DETAILS, NotificationType.Error, 7));
                LogHelper.Error(e);
                return;
            }
            IOfficeUndoService undoService = serviceProvider.GetService<IOfficeUndoService>();
            using (undoService.GetUndoEntriesTransaction(Translations.VECTORIZE_TEXT))
            {
                // SaveState runs once inside the transaction, before any shape is converted.
                undoService.SaveState();
                // Each selected shape is converted separately, and a failed result only posts its
                // notification before the loop continues; with three shapes of which one has no
                // text, the other two are converted and one no-text error appears.
                foreach (Shape shapeSelection in selectedShapes)
                {
                    TextVector.Result result = textVector.VectorizeText(shapeSelection, activeSlide);
                    switch (result)
                    {
                        case TextVector.Result.FailNoText:
                            NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTED_SHAPE_CONTAINED_NO_TEXT, Translations.NOTIFICATION_TITLE_THE_SELECTED_SHAPE_CONTAINED_NO_TEXT, NotificationType.Error, 7));
                            break;
                        case TextVector.Result.FailAtMetafile:
                            NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_CONVERSION_OF_THE_TEXT_TO_AN_ENHANCED_METAFILE_IMAGE_FAILED, Translations.NOTIFICATION_TITLE_THE_CONVERSION_OF_THE_TEXT_TO_AN_ENHANCED_METAFILE_IMAGE_FAILED, NotificationType.Error, 7));
                            break;
                        case TextVector.Result.FailNoShape:
                            NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTED_SHAPE_CANNOT_BE_CONVERTED_TO_A_VECTOR_IMAGE_IT_MAY_BE_BECAUSE_THE_TEXT_COLOR_IS_THE_SAME_THAN_THE_SHAPE_FILL_COLOR, Translations.NOTIFICATION_TITLE_THE_SELECTED_SHAPE_CANNOT_BE_CONVERTED_TO_A_VECTOR_IMAGE_IT_MAY_BE_BECAUSE_THE_TEXT_COLOR_IS_THE_SAME_THAN_THE_SHAPE_FILL_COLOR, NotificationType.Error, 7));
                            break;
                        case TextVector.Result.FailGeneral:
                            NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTED_SHAPE_CANNOT_BE_CONVERTED_TO_A_VECTOR_IMAGE_SEE_THE_LOG_FILES_FOR_MORE_DETAILS, Translations.NOTIFICATION_TITLE_THE_SELECTED_SHAPE_CANNOT_BE_CONVERTED_TO_A_VECTOR_IMAGE_SEE_THE_LOG_FILES_FOR_MORE_DETAILS, NotificationType.Error, 7));
                            break;
                        case TextVector.Result.Success:
                            break;
                        default:
                            // A result value outside the handled cases is only logged as a warning
                            // and not shown to the user.
                            LogHelper.Warning("Vectorize text result is unknown: " + result);
                            break;
                    }
                }
            }
        }

        public static void RefreshChartSeriesTrendArrow(IPuServiceProvider serviceProvider)
        {
            // When no chart can be taken from the selection, TryGetChart returns false and the
            // method logs at debug level and leaves the slide unchanged.
            if (!SelectionHelper.TryGetChart(serviceProvider.GetService<IApplicationPptProvider>().Application_Ppt, out Chart chart))
            {
                LogHelper.Debug("Unable to refresh the trend arrow: the chart cannot be retrieved from the current selection.");
                return;
            }

            // Series colour is used only when the chart has more than one series: two series set
            // the flag to true, a single series leaves it false.
            ChartSeriesLineOptions pointPath = new ChartSeriesLineOptions
            {
                UseSeriesColor = chart.SeriesCollection(Type.Missing).Count > 1
            };
            using (UndoEntriesTransaction undoEntriesTransaction = serviceProvider.GetService<IOfficeUndoService>().GetUndoEntriesTransaction(Translations.ADD_TREND_ARROW))
            {
                // Passing Type.Missing to SeriesCollection returns the whole collection; each
                // series is then fetched again by its name so the factory gets the series object.
                foreach (dynamic series in (System.Collections.IEnumerable)chart.SeriesCollection(Type.Missing))
                {
                    // Each adorner is disposed right after its trend line is refreshed, and
                    // because the loop runs inside one transaction, all series are refreshed under
                    // the single trend-arrow label.
                    using (ChartSeriesTrendAdorner chartSeriesTrendAdorner = ChartSeriesTrendAdornerFactories.CreateFromSelectedSeries(serviceProvider, chart.SeriesCollection(series.Name), pointPath))
                    {
                        chartSeriesTrendAdorner.RefreshTrendLine();
                    }
                }
            }
        }
    }
}
