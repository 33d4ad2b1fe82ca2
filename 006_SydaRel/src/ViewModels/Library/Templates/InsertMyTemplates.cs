/*
 * Manages the user's own template deck, a single PowerPoint file at
 * OfficeGlobals.Instance.MyTemplates, as a library category that can be browsed, added to and
 * pruned. Initialize rebuilds the image list only when no list is cached or the file's
 * modification date has changed. Before reading, it moves a deck stored under an older file name
 * to the current path and copies a default deck from an embedded resource when none exists. Saving
 * appends slides through InsertTemplatesReaderWriter and is refused while the deck is open in
 * PowerPoint, which IsMyTemplatesPresentationOpen detects by scanning the open presentations.
 * Deleting removes one slide through the same helper and then calls Initialize again.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Services;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library;
using SydaRel.Model.Helpers;
using SydaRel.Model.Library.Templates;
using ZaltaVan.Model;
using ZaltaVan.Model.Extensions;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Ppt;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.ViewModels.Library.Templates
{
    public class InsertMyTemplates : InsertLocalTemplatesBase, IInsertMyTemplates
    {

        #region METHODS

        /// <summary>
        /// Fixed identifier of the category; the name shown to the user comes separately from
        /// ConfiguredTemplateCategoryName.
        /// </summary>
        internal const string MY_TEMPLATES_CATEGORY_ID = "My templates";

        /// <summary>
        /// Hands the base class the deck path and a category built from the fixed id and the
        /// translated display name.
        /// </summary>
        public InsertMyTemplates(IPuServiceProvider serviceProviderPpt) : base(serviceProviderPpt, OfficeGlobals.Instance.MyTemplates, new PuCategory(MY_TEMPLATES_CATEGORY_ID, ConfiguredTemplateCategoryName))
        {
        }

        /// <summary>
        /// The deck is treated as writable, since this class both saves slides into it and deletes
        /// slides from it.
        /// </summary>
        protected override bool IsLocalPresentationReadOnly
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region PROPERTIES

        public override string FeatureUsageInsertionKey { get { return "PPT.LIBRARY.TEMPLATES.MY.INSERT"; } }

        internal static string ConfiguredTemplateCategoryName
        {
            get
            {
                return Translations.MY_SLIDES;
            }
        }

        /// <summary>
        /// Returns false only when every open presentation's FullName was read and none matched the
        /// deck path; with no presentations open the loop does not run and the result is false.
        /// </summary>
        public bool IsMyTemplatesPresentationOpen
        {
            get
            {
                foreach (var pres in ConstantsPpt.Instance.Application.Presentations)
                {
                    try
                    {
                        // Compares the open presentation's full path with the deck file path;
                        // the match must be exact for the deck to count as open.
                        if (pres.FullName == OfficeGlobals.Instance.MyTemplates)
                            return true;
                    }
                    catch (COMException)
                    {
                        // Com exception can happen if the presentation is being closed. This means
                        // the presentation is about to be closed so we can save into the my templates file.
                        return true;
                    }
                }
                return false;
            }
        }
        #endregion

        #region METHODS
        public override List<PuImageBaseViewModel> Initialize()
        {
            // Captures the stored date so it can be compared with the file's current date in the
            // cache check below.
            DateTime lastModificationDate = LastModificationDate;
            // With a cached list and an unchanged date the file is not read again; a second call
            // with no edit to the deck returns the same list instance.
            if (AllImages != null && lastModificationDate == GetLastModificationDate())
            {
                return AllImages;
            }

            LogHelper.Information($"Initializing my templates '{HorizontalCategory.Name}'");
            // Replaced before any early return, so an open deck or a failure leaves AllImages as
            // an empty list rather than the earlier content.
            AllImages = new List<PuImageBaseViewModel>();
            List<PuImageBaseViewModel> emptyResultSet = new List<PuImageBaseViewModel>();
            // When the deck is open in PowerPoint, the user gets an error notification and an
            // empty list, and the file is not touched.
            if (IsMyTemplatesPresentationOpen)
            {
                ServiceProviderPpt.GetService<INotificationManager>().AddNotification(new Notification(Translations.NOTIFICATION_TEXT_MY_TEMPLATES_ARE_ALREADY_OPEN_IN_ANOTHER_WINDOW_BUT_YOU_CAN_STILL_INSERT_OTHER_TEMPLATES_IN_YOUR_PRESENTATION, Translations.NOTIFICATION_TITLE_MY_TEMPLATES_ARE_ALREADY_OPEN_IN_ANOTHER_WINDOW_BUT_YOU_CAN_STILL_INSERT_OTHER_TEMPLATES_IN_YOUR_PRESENTATION, NotificationType.Error, 7));
                return emptyResultSet;
            }

            try
            {
                // A deck left under the older fixed name in the templates folder is moved to the
                // current path.
                string myTemplatesPptxOldName = Path.Combine(OfficeGlobals.Instance.TemplatesFolder, "My templates.pptx");
                if (File.Exists(myTemplatesPptxOldName))
                {
                    LogHelper.Information("Migrating 'My templates'...");
                    // File.Move throws when the destination exists, so any file at the current
                    // path is deleted first; deleting a missing file is not an error.
                    File.Delete(OfficeGlobals.Instance.MyTemplates);
                    File.Move(myTemplatesPptxOldName, OfficeGlobals.Instance.MyTemplates);
                    LogHelper.Information("Migration of 'My templates' done.");
                }

                if (!File.Exists(OfficeGlobals.Instance.MyTemplates))
                {
                    // With no deck on disk, a default one is copied from an embedded resource so
                    // there is a file to read.
                    PuOfficeApplication.CopyFileIfNotExist("PuCommon.Resources.Templates.My_templates.My templates.pptx");
                }

                // AllImages must be assigned before InitializeLazyLoadedImages, which takes no
                // arguments and works from the instance's state.
                AllImages = InitializeTemplates();
                InitializeLazyLoadedImages();

                return AllImages;
            }
            catch (PuIOException exc)
            {
                ServiceProviderPpt.GetService<INotificationManager>().AddNotification(new Notification(exc.Message, Translations.ERROR_DURING_SLIDES_LIBRARY_INITIALIZATION, NotificationType.Error, 7));
                return emptyResultSet;
            }
            catch (Exception exc)
            {
                LogHelper.Error(exc);
                return emptyResultSet;
            }
        }
        #endregion

        #region DELETE PART

        /// <summary>
        /// Returns true only after the user confirms, the slide is removed and the list is rebuilt.
        /// It returns false when the user declines, when the slide is not in the deck, when it is
        /// the last slide, or when removal fails.
        /// </summary>
        public bool DeleteSlide(PuImageBaseViewModel currentPuImageViewModel)
        {
            LogHelper.Information("Trying to delete the selected template");
            // The translated text has a placeholder that string.Format fills with a line break.
            if (MessageBoxResult.Yes == HandyControl.Controls.MessageBox.Show(string.Format(Translations.MESSAGE_BOX_TEXT_DO_YOU_REALLY_WANT_TO_DELETE_THIS_TEMPLATEXTHIS_ACTION_CANNOT_BE_CANCELLED, Environment.NewLine), Translations.MESSAGE_BOX_TITLE_DO_YOU_REALLY_WANT_TO_DELETE_THIS_TEMPLATEXTHIS_ACTION_CANNOT_BE_CANCELLED, MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.None))
            {
                if (TryDeleteTemplate(currentPuImageViewModel.PuLibraryItemResource))
                {
                    // Initialize re-reads the deck only when its modification date differs from
                    // the stored one.
                    Initialize();
                    AddPreviewSuffix(TemplatesFilePath);
                    return true;
                }
            }
            return false;
        }
   
        /// <summary>
        /// The cache folder is named after the deck file without its extension; a deck at
        /// ...\Slides.pptx uses the folder Slides.
        /// </summary>
        protected override string GetCacheFolderName(string templatesFilePath)
        {
            return Path.GetFileNameWithoutExtension(templatesFilePath);
        }

        private bool TryDeleteTemplate(PuLibraryItemResource puLibraryItemResourceTemplates)
        {
            // The deck must keep at least one slide, so removal needs two or more; with a single
            // slide the user gets an error notification and nothing is removed.
            if (HashSetSlides.Count > 1)
            {
                // The item's FilePath must be one of the known slides; otherwise nothing is
                // removed and false is returned.
                if (!HashSetSlides.Contains(puLibraryItemResourceTemplates.FilePath))
                {
                    return false;
                }

                return InsertTemplatesReaderWriter.RemoveSlideFromTemplate(puLibraryItemResourceTemplates);
            }
            else
            {
                ServiceProviderPpt.GetService<INotificationManager>().AddNotification(new Notification(Translations.NOTIFICATION_TEXT_YOU_MUST_KEEP_AT_LEAST_ONE_SLIDE_IN_MY_TEMPLATES, Translations.NOTIFICATION_TITLE_YOU_MUST_KEEP_AT_LEAST_ONE_SLIDE_IN_MY_TEMPLATES, NotificationType.Error, 7));
            }
            return false;
        }

        #endregion

        #region SAVE INTO PART

        /// <summary>
        /// Three outcomes: NotSavedMyTemplatesOpened when the deck is open in PowerPoint, Saved
        /// when the slides were appended, and NotSaved when the writer reports failure.
        /// </summary>
        public SaveSlidesInMyTemplatesStatus SaveSlidesInMyTemplates(IPptPresentation sourcePresentation, Microsoft.Office.Interop.PowerPoint.SlideRange slideRange)
        {
            if (IsMyTemplatesPresentationOpen)
            {
                return SaveSlidesInMyTemplatesStatus.NotSavedMyTemplatesOpened;
            }

            if (InsertTemplatesReaderWriter.AddSlidesToTemplate(sourcePresentation, slideRange))
            {
                // After a successful save, TemplatesFilePath points back at the deck path.
                TemplatesFilePath = OfficeGlobals.Instance.MyTemplates;
                return SaveSlidesInMyTemplatesStatus.Saved;
            }

            return SaveSlidesInMyTemplatesStatus.NotSaved;
        }
        #endregion

        #region INTERFACE METHODS

        /// <summary>
        /// The explicit interface members forward to the base implementations, so callers that hold
        /// only IInsertMyTemplates reach the same behaviour.
        /// </summary>
        bool IInsertMyTemplates.UpdateIsLazyLoaded(List<PuImageBaseViewModel> images)
        {
            return base.UpdateIsLazyLoaded(images);
        }
        List<PuImageBaseViewModel> IInsertMyTemplates.OnlyGetImagesInCategory(ZaltaVan.ViewModels.Common.PuCategoryViewModel horizontalCategory, ZaltaVan.ViewModels.Common.PuCategoryViewModel verticalCategory, ImageSortOrder sortOrder)
        {
            return base.OnlyGetImagesInCategory(horizontalCategory, verticalCategory, sortOrder);
        }
        #endregion
    }
}
