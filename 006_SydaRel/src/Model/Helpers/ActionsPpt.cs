/*
 * Provides the static entry points the add-in's commands call. Each one either opens a dialog
 * through DialogHelper or forwards to a singleton manager or to a service resolved from a service
 * provider. Most are one-line pass-throughs. A few run their work under a progress display, and a
 * few catch and log exceptions so a failing command does not reach the caller. Services come
 * either from a provider passed in by the caller or from the static ThisAddIn.serviceProvider. The
 * class declares no fields, so the commands do not depend on being called in any order.
 */
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Managers;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.Views;
using SydaRel.Model.Enums;
using SydaRel.Model.Interfaces.Services;
using SydaRel.Model.Languages;
using SydaRel.Model.Managers;
using SydaRel.Views;
using SydaRel.Views.Content;
using SydaRel.Views.Organize;
using SydaRel.ViewModels;
using System;
using PuCommon.Model;
using PuCommon.Model.Notifications;
using PuCommon.Properties;
using ZaltaVan.Views.Common;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using SydaRel.Model.Select;
using SydaRel.Model.Swap;
using SydaRel.Model.COM;
using SydaRel.Model.ContextualShapes;
using SydaRel.Model.Organize;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.Passwords;
using SydaRel.Views.SaveAndSend;
using PuOfficeComWrapper.Ppt;
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationManager = ZaltaVan.Model.Notifications.NotificationManager;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using ITaskPaneManagerService = ZaltaVan.Model.TaskPane.ITaskPaneManagerService;

namespace SydaRel.Model.Helpers
{
    /// <summary>
    /// Adds only static members to the shared Actions base, so callers use it without an instance.
    /// </summary>
    internal class ActionsPpt : ZaltaVan.Model.Notifications.Actions
    {
        /// <summary>
        /// The dialog openers in this class build a view and hand it to ShowAsOfficeDialog.
        /// </summary>
        internal static void OpenShortCuts()
        {
            var dlg = new ShortCutPptView();

            DialogHelper.Instance.ShowAsOfficeDialog(dlg);
        }


        /// <summary>
        /// Unlike the other dialogs here, the diagrams form is shown through ShowForm rather than
        /// ShowAsOfficeDialog.
        /// </summary>
        internal static void InsertDiagrams()
        {
            var form = new DiagramsForm();

            DialogHelper.Instance.ShowForm(form);
        }

        internal static void ManageTools(InsertTool insertTool)
        {
            SlideManager.Instance.ManageTools(insertTool);
        }

        internal static void UnGroupShape()
        {
            SlideManager.Instance.UnGroupShape();
        }
        
        internal static void CreateSummary()
        {
            SlideManager.Instance.CreateSummary();
        }


        internal static void InsertMiniSlide()
        {
            SlideManager.Instance.InsertMiniSlide();
        }

        internal static void Find()
        {
            var dlg = new FindView();
            DialogHelper.Instance.ShowAsOfficeDialog(dlg);
        }

        /// <summary>
        /// The caller's service provider is passed on unchanged, as in the other methods that take
        /// a serviceProvider parameter.
        /// </summary>
        internal static void SaveSlidesInTemplates(IPuServiceProvider serviceProvider)
        {
            PresentationManager.Instance.SaveSlidesInTemplates(serviceProvider);
        }

        internal static void ChangeClipboardVisibility()
        {
            PresentationManager.Instance.ChangeClipboardVisibility();
        }

        internal static void ToggleInternalMargins()
        {
            SlideManager.Instance.ToggleInternalMargins();
        }

        internal static void FitShapeToText()
        {
            ShapeManager.Instance.FitShapeToText();
        }

        internal static void FitTextToShape()
        {
            ShapeManager.Instance.FitTextToShape();
        }

        internal static void ShrinkTextOnOverflow()
        {
            ShapeManager.Instance.ShrinkTextOnOverflow();
        }

        internal static void ChangeLanguage(PptLanguage pptLanguage)
        {
            // ProgressManager.Start receives a title, the work as a lambda and a status message,
            // so the language change for the presentation runs while progress is shown.
            ProgressManager.Start(Translations.CHANGE_LANGUAGE, () => { LanguageManager.ChangeLanguage(pptLanguage); }, Translations.CHANGING_THE_LANGUAGE_IN_THE_ENTIRE_PRESENTATION);
        }

        internal static void PipetteCopyFormat(IPuServiceProvider serviceProvider)
        {
            // Copying a format runs under progress in the same way, whereas PipetteApplyFormat
            // below runs directly.
            ProgressManager.Start(Translations.PIPETTE, () => { SlideManager.Instance.PipetteCopyFormat(serviceProvider); }, Translations.COPYING_SHAPE_PROPERTIES);
        }

        internal static void PipetteApplyFormat(IPuServiceProvider serviceProvider)
        {
            // Any exception from applying the copied format is logged and not rethrown, so the
            // command ends quietly for the user.
            try
            {
                SlideManager.Instance.PipetteApplyFormat(serviceProvider);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        internal static void RemoveContentFromSelectedShapes()
        {
            SlideManager.Instance.RemoveContentFromSelectedShapes();
        }

        internal static void ReplaceColor()
        {
            PresentationManager.Instance.ReplaceColor();
        }

        internal static void ApplySelectiveFormatting()
        {
            TextManager.Instance.ApplySelectiveFormatting();
        }

        internal static void CreateChartEditor()
        {
            PresentationManager.Instance.CreateChartEditor();
        }

        internal static void Spacing(SpacingType increaseHorizontal)
        {
            ShapeManager.Instance.Spacing(increaseHorizontal);
        }

        internal static void VerticalSymmetry()
        {
            ShapeManager.Instance.VerticalSymmetry();
        }

        internal static void HorizontalSymmetry()
        {
            ShapeManager.Instance.HorizontalSymmetry();
        }

        internal static void Stack(StackType left)
        {
            ShapeManager.Instance.Stack(left);
        }

        internal static void OrganizeShapes()
        {
            // Each dependency of OrganizeView is resolved separately from the static provider,
            // including the PowerPoint application object.
            OrganizeView dlg = new OrganizeView(ThisAddIn.serviceProvider.GetService<IUserSettingsManagerPpt>(), ThisAddIn.serviceProvider.GetService<IPptApplicationProvider>().PptApplication, ThisAddIn.serviceProvider.GetService<ISlideHelper>(), ThisAddIn.serviceProvider.GetService<IOrganizeManager>());
            DialogHelper.Instance.ShowAsOfficeDialog(dlg);
        }

        internal static void MergeShapes()
        {
            ShapeManager.Instance.MergeShapes();
        }

        internal static void UnMergeShapes()
        {
            ShapeManager.Instance.UnMergeShapes();
        }

        internal static void SelectSameTool(SelectToolType selectToolType)
        {
            ShapeManager.Instance.SelectSameTool(selectToolType);
        }

        internal static void SwapAnimations(SwapShapesAnimationsType swapShapesAnimationsType)
        {
            ShapeManager.Instance.SwapAnimations(swapShapesAnimationsType);
        }

        internal static void SwapShapes(SwapShapesPositionsType swapShapesPositionsType)
        {
            ShapeManager.Instance.SwapShapes(swapShapesPositionsType);
        }

        internal static void StraightenLine()
        {
            SlideManager.Instance.StraightenLine();
        }

        internal static void SetSameHeight()
        {
            ShapeManager.Instance.SetSameHeight();
        }
        
        internal static void SetSameWidth()
        {
            ShapeManager.Instance.SetSameWidth();
        }
        
        internal static void SetSameSize()
        {
            ShapeManager.Instance.SetSameSize();
        }

        internal static void SetPassword()
        {
            // The password view is built around a view model that gets the notification manager
            // from the static provider.
            var vm = new PptAddPasswordViewModel(ThisAddIn.serviceProvider.GetService<INotificationManager>());
            var view = new PasswordView(vm);

            DialogHelper.Instance.ShowAsOfficeDialog(view);
        }


        internal static void RemovePassword()
        {
            // Acts on whichever presentation is active when the command runs, then posts the
            // removal notification straight after the assignment.
            ConstantsPpt.Instance.Application.ActivePresentation.Password = string.Empty;
            NotificationManager.AddNotification(
                new Notification(
                    Translations.NOTIFICATION_TEXT_THE_PASSWORD_HAS_BEEN_REMOVED,
                    Translations.NOTIFICATION_TITLE_THE_PASSWORD_HAS_BEEN_REMOVED));
        }

        #region Send As Commands

        /// <summary>
        /// Each send command delegates to PresentationManager. The method name fixes both the slide
        /// range (all or selected) and the output format.
        /// </summary>
        internal static void SendAllSlidesAsPptx()
        {
            PresentationManager.Instance.SendAllSlidesAsPptx();
        }

        internal static void SendAllSlidesAsPdf()
        {
            PresentationManager.Instance.SendAllSlidesAsPdf();
        }

        internal static void SendAllSlidesAsPpsx()
        {
            PresentationManager.Instance.SendAllSlidesAsPpsx();
        }

        internal static void SendAllSlidesAsPng()
        {
            PresentationManager.Instance.SendAllSlidesAsPng();
        }

        internal static void SendSelectedSlidesAsPptx()
        {
            PresentationManager.Instance.SendSelectedSlidesAsPptx();
        }

        internal static void SendSelectedSlidesAsPdf()
        {
            PresentationManager.Instance.SendSelectedSlidesAsPdf();
        }

        internal static void SendSelectedSlidesAsPpsx()
        {
            PresentationManager.Instance.SendSelectedSlidesAsPpsx();
        }

        internal static void SendSelectedSlidesAsPng()
        {
            PresentationManager.Instance.SendSelectedSlidesAsPng();
        }

        #endregion

        #region Save As Commands

        /// <summary>
        /// The save commands follow the same delegation, split by slide range and format.
        /// </summary>
        internal static void SaveAllSlidesAsPptx()
        {
            PresentationManager.Instance.SaveAllSlidesAsPptx();
        }

        internal static void SaveAllSlidesAsPdf()
        {
            PresentationManager.Instance.SaveAllSlidesAsPdf();
        }

        internal static void SaveAllSlidesAsPpsx()
        {
            PresentationManager.Instance.SaveAllSlidesAsPpsx();
        }

        internal static void SaveAllSlidesAsPng()
        {
            PresentationManager.Instance.SaveAllSlidesAsPng();
        }

        internal static void SaveSelectedSlidesAsPptx()
        {
            PresentationManager.Instance.SaveSelectedSlidesAsPptx();
        }

        #endregion

        /// <summary>
        /// Renaming is delegated to PresentationManager like the save commands around it.
        /// </summary>
        internal static void RenamePresentation()
        {
            PresentationManager.Instance.RenamePresentation();
        }

        /// <summary>
        /// These save commands sit outside the Save As region but delegate in the same way.
        /// </summary>
        internal static void SaveSelectedSlidesAsPdf()
        {
            PresentationManager.Instance.SaveSelectedSlidesAsPdf();
        }

        internal static void SaveSelectedSlidesAsPpsx()
        {
            PresentationManager.Instance.SaveSelectedSlidesAsPpsx();
        }

        internal static void SaveSelectedSlidesAsPng()
        {
            PresentationManager.Instance.SaveSelectedSlidesAsPng();
        }

        internal static void OpenLanguageManager()
        {
            LanguageManagerView dlg = new LanguageManagerView();
            DialogHelper.Instance.ShowAsOfficeDialog(dlg);
        }

        internal static void TryGroupContextualShape(IPuServiceProvider serviceProvider)
        {
            // Calls TryTagContextualShape on the resolved service. Any exception is logged and not
            // passed to the caller.
            try
            {
                serviceProvider.GetService<IContextualShapesManagerService>().TryTagContextualShape();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        internal static void ToggleCleanManagerPane(bool isPressed, IPuServiceProvider serviceProvider)
        {
            // isPressed is passed on as the requested visibility for the cleaner pane. The three
            // toggles below do the same for their own panes.
            serviceProvider.GetService<ITaskPaneManagerService>().ToggleTaskPaneVisibility(TaskPaneEnum.Cleaner, isPressed);
        }

        internal static void ToggleTabExplorerPane(bool isPressed, IPuServiceProvider serviceProvider)
        {
            serviceProvider.GetService<ITaskPaneManagerService>().ToggleTaskPaneVisibility(TaskPaneEnum.TabExplorer, isPressed);
        }

        internal static void ToggleAgendaPane(bool isPressed, IPuServiceProvider serviceProvider)
        {
            serviceProvider.GetService<ITaskPaneManagerService>().ToggleTaskPaneVisibility(TaskPaneEnum.Agenda, isPressed);
        }

        internal static void ToggleLinkManager(bool isPressed, IPuServiceProvider serviceProvider)
        {
            serviceProvider.GetService<ITaskPaneManagerService>().ToggleTaskPaneVisibility(TaskPaneEnum.LinkManager, isPressed);
        }

        /// <summary>
        /// Unlike the other toggles, this one prepares extensions and the startup library before
        /// changing visibility, and it lets exceptions propagate after cleanup.
        /// </summary>
        internal static void ToggleLibraryPane(bool isPressed, LibraryType libraryType, IPuServiceProvider serviceProvider)
        {
            try
            {
                // The download runs before the progress display appears, so this step shows no
                // progress.
                serviceProvider.GetService<IExtensionManagerService>().DownloadExtensionsIfNeeded();

                // Progress is shown with a value of 0 while the library pane is prepared.
                ProgressManager.Show(Translations.OPENING_LIBRARY, 0);
                // The startup library is set before the toggle, so it is already in place when the
                // pane's visibility changes.
                serviceProvider.GetService<IPptInserterService>().SetStartupLibrary(libraryType);
                serviceProvider.GetService<ITaskPaneManagerService>().ToggleTaskPaneVisibility(TaskPaneEnum.Library, isPressed);
            }
            finally
            {
                // Runs even if a step above throws, including a failed download before Show was
                // ever called, so the progress display is hidden either way.
                ProgressManager.Hide();
            }
        }

        internal static void EditMapDesign(IPuServiceProvider serviceProvider)
        {
            try
            {
                // A failure while editing the map design is logged and not rethrown.
                serviceProvider.GetService<IMapService>().EditMapDesign();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex); 
            }
        }

        public static void OpenSaveAndSendView()
        {
            try
            {
                // Builds the view from the static provider, not a parameter. A failure while
                // building or showing it is logged and swallowed.
                var view = new SaveAndSendView(ThisAddIn.serviceProvider, false);
                DialogHelper.Instance.ShowAsOfficeDialog(view);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public static void InsertStickyNotes()
        {
            SlideManager.Instance.InsertStickyNotes();
        }

        internal static void AddTextLink()
        {
            SlideManager.Instance.AddTextLink();
        }

        /// <summary>
        /// Each change-case command calls one SlideManager method and takes no arguments, so
        /// SlideManager decides which text it changes.
        /// </summary>
        public static void ChangeCaseSentenceCase()
        {
            SlideManager.Instance.ChangeCaseSentenceCase();
        }

        public static void ChangeCaseLowerCase()
        {
            SlideManager.Instance.ChangeCaseLowerCase();
        }

        public static void ChangeCaseUpperCase()
        {
            SlideManager.Instance.ChangeCaseUpperCase();
        }

        public static void ChangeCaseCapitalizeEachWord()
        {
            SlideManager.Instance.ChangeCaseCapitalizeEachWord();
        }

        public static void ChangeCaseToggleCase()
        {
            SlideManager.Instance.ChangeCaseToggleCase();
        }

        public static void ChangeCaseSuperscript()
        {
            SlideManager.Instance.ChangeCaseSuperscript();
        }

        /// <summary>
        /// Subscript and superscript sit with the case commands and forward to SlideManager in the
        /// same way.
        /// </summary>
        public static void ChangeCaseSubscript()
        {
            SlideManager.Instance.ChangeCaseSubscript();
        }
    }
}
