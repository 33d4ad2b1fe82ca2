/*
 * Builds the configured-templates library from user settings. Each configured entry whose file
 * exists and has an Excel extension becomes a SharedTemplate, and each SharedTemplate becomes an
 * image view model. Initialize runs from the constructor and does its work only once: later calls
 * return false because SharedTemplates is already set. HasSharedTemplates scans the settings and
 * disk again on every read.
 */
using ZaltaVan.Model.Images;
using ZaltaVan.ViewModels;
using ZaltaVan.Model.Library.Templates;
using System.Collections.Generic;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model;
using System.IO;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Resources;
using ZaltaVan.Model;
using ZaltaVan.ViewModels.Common;
using Newtonsoft.Json;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Enums;
using PuTranslations.Properties;
using PuCommon.Model.Settings;
using ZaltaVan.Model.Library;
using ZaltaVan.ViewModels.Images;

namespace ZalbeVik.ViewModels.Library.Templates
{
    public class InsertConfiguredTemplates : InsertExcelTemplatesImpl
    {
        private readonly IApplicationUserSettingsManager _applicationUserSettings;
        public override List<PuImageBaseViewModel> Images { get; set; }
        protected List<SharedTemplate> SharedTemplates { get; private set; }

        /// <summary>
        /// Rebuilds the full list each time it is read, checking File.Exists for every configured
        /// entry.
        /// </summary>
        internal bool HasSharedTemplates => GetAllSharedTemplates().Count > 0;

        internal InsertConfiguredTemplates(IApplicationUserSettingsManager applicationUserSettings)
        {
            _applicationUserSettings = applicationUserSettings;
            Initialize();
        }

        internal bool Initialize()
        {
            // SharedTemplates being set marks the library as already loaded.
            if (SharedTemplates != null)
            {
                return false;
            }
            Images = new List<PuImageBaseViewModel>();
            SharedTemplates = new List<SharedTemplate>();

            // The empty list set just above is replaced at once by the scan result.
            SharedTemplates = GetAllSharedTemplates();

            foreach (SharedTemplate sharedTemplate in SharedTemplates)
            {
                PuImageBaseViewModel image = GetPuImageViewModel(sharedTemplate);
                Images.Add(image);
            }

            return true;
        }

        /// <summary>
        /// With a preview file, the width is fixed at 320 and SetPreviewSize is given the image's
        /// real width and height. Without one, a 320 by 160 default is used.
        /// </summary>
        internal static PuImageBaseViewModel GetPuImageViewModel(SharedTemplate sharedTemplate)
        {
            PuSize previewSize;
            if (File.Exists(sharedTemplate.PreviewLocalPath))
            {
                System.Drawing.Image img = Helper.LoadImageFromPath(sharedTemplate.PreviewLocalPath);
                previewSize = new PuSize(320, img.Height);
                previewSize.SetPreviewSize(img.Width, img.Height);
            }
            else
            {
                previewSize = new PuSize(320, 160);
                previewSize.SetPreviewSize(320, 160);
            }

            // Only the template's local path, preview path, name and extension are passed; the
            // other arguments are empty strings, new empty category lists or null.
            PuLibraryItemResource puImage = new PuLibraryItemResource(
               string.Empty,
               "",
               "",
               sharedTemplate.LocalPath,
               sharedTemplate.PreviewLocalPath,
               sharedTemplate.Name,
               null,
               new List<PuCategoryViewModel>(),
               new List<PuCategoryViewModel>(),
               new List<PuCategoryViewModel>(),
               null,
               null,
               sharedTemplate.Extension
               );

            // The preview width and height are cast to int, which drops any fraction.
            return new PuImageViewModel(puImage, (int)previewSize.Width, (int)previewSize.Height);
        }

        /// <summary>
        /// Entries whose file is missing or is not an Excel file are skipped without notice; the
        /// rest keep their order from the settings.
        /// </summary>
        public List<SharedTemplate> GetAllSharedTemplates()
        {
            List<SharedTemplate> sharedTemplates = new List<SharedTemplate>();
            foreach (var configuredTemplates in _applicationUserSettings.ConfiguredTemplatesLibraries)
            {
                if (File.Exists(configuredTemplates.FilePath) && Helper.HasExcelExtension(configuredTemplates.FilePath))
                {
                    SharedTemplate sharedTemplate = new SharedTemplate(configuredTemplates);
                    sharedTemplates.Add(sharedTemplate);
                }
            }
            return sharedTemplates;
        }

        protected override void StartProgressManager(PuLibraryItemResource puImageTemplate)
        {
            // The progress text includes the description of the template being inserted.
            ProgressManager.Show(string.Format(Translations.INSERTING_CONFIGURED_EXCEL_TEMPLATE_COLON_X, puImageTemplate.Description));
        }
    }
}
