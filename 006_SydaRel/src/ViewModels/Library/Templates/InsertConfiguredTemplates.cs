using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.Model.Interfaces.Services;
namespace SydaRel.ViewModels.Library.Templates
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Design;
    using System.IO;
    using System.Windows;
    using System.Windows.Forms;
    using ZaltaVan.Model.Images;
    using ZaltaVan.Model.Library.Templates;
    using ZaltaVan.Model.Resources;
    using ZaltaVan.Model.Services;
    using ZaltaVan.ViewModels.Images;
    using PuCommon.Model;
    using ZaltaVan.Model;
    using PuCommon.Model.Database;
    using PuCommon.Model.Helpers;
    using PuCommon.Model.Notifications;
    using SydaRel.Model;
    using SydaRel.Model.Library;
    using SydaRel.Model.Library.Templates;
    using SydaRel.Model.UserSettings;
    using ZaltaVan.ViewModels.Common;
    using PuCommon.Model.Logging;
    using PuTranslations.Properties;

    /// <summary>
    /// Inserts templates from a presentation file the user picked; that file is treated as
    /// read-only.
    /// </summary>
    class InsertConfiguredTemplates : InsertLocalTemplatesBase
    {
        public InsertConfiguredTemplates(CategorizedTemplates configuredTemplates, PuCategory horizontalCategory, IPuServiceProvider serviceProviderPpt) :
            base(serviceProviderPpt, configuredTemplates.FilePath, horizontalCategory)
        {
        }

        protected override bool IsLocalPresentationReadOnly => true;

        public override string FeatureUsageInsertionKey => "PPT.LIBRARY.TEMPLATES.CONFIGURED.INSERT";

        public override List<PuImageBaseViewModel> Initialize()
        {
            var lastModificationDate = LastModificationDate;
            // The cache is reused only while the file's modification date is unchanged, so edits
            // to the file trigger a rebuild.
            if (AllImages != null && lastModificationDate == GetLastModificationDate())
                return AllImages;

            LogHelper.Information($"Initializing configured library '{HorizontalCategory.Name}'");

            AllImages = new List<PuImageBaseViewModel>();

            try
            {
                AllImages = InitializeTemplates();
                InitializeLazyLoadedImages();
                return AllImages;
            }
            catch (PuIOException e)
            {
                // IO errors are shown to the user for 7 seconds; other errors are only logged;
                // both return an empty list while AllImages stays empty.
                ServiceProviderPpt.GetService<INotificationManager>().AddNotification(new Notification(e.Message, Translations.ERROR_DURING_SLIDES_LIBRARY_INITIALIZATION, NotificationType.Error, 7));
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }

            return new List<PuImageBaseViewModel>();
        }

        protected override string GetCacheFolderName(string templatesFilePath)
        {
            // The cache folder name includes the file's modification date, so a changed file gets
            // a fresh cache folder.
            return Path.GetFileNameWithoutExtension(GetHorizontalCategoryId(templatesFilePath, ServiceProviderPpt.GetService<ITemplatesImageHelper>()));
        }

        public static string GetHorizontalCategoryId(CategorizedTemplates configuredTemplates, ITemplatesImageHelper templatesImageHelper)
        {
            return GetHorizontalCategoryId(configuredTemplates.FilePath, templatesImageHelper);
        }

        private static string GetHorizontalCategoryId(string filePath, ITemplatesImageHelper templatesImageHelper)
        {
            var modificationTimeStr = templatesImageHelper.GetLastModificationDateStr(filePath);
            // Builds the directory plus name_modificationDate plus extension, for example a file
            // Deck.pptx becomes Deck_ followed by the date string, then .pptx, in the same folder.
            return Path.Combine(Path.GetDirectoryName(filePath), Path.GetFileNameWithoutExtension(filePath) + "_" + modificationTimeStr + Path.GetExtension(filePath));
        }
    }
}
