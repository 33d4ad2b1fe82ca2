/*
 * Builds the gallery of Word templates that the user has configured as libraries. It reads the
 * configured entries from user settings and keeps those whose file exists and has a Word
 * extension. Each kept entry becomes a SharedTemplate and then an image view model sized from its
 * preview file. The constructor runs Initialize once; any later call does nothing and returns
 * false, because SharedTemplates is already set. HasSharedTemplates rescans settings and disk on
 * every read instead of using the cached list.
 */
using CalreNix.Model.Helpers;
using CalreNix.Model.Interfaces;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library.Templates;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Library.Templates;
using PuTranslations.Properties;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using MessageBox = System.Windows.Forms.MessageBox;
using ZaltaVan.Model.Images;
using ZaltaVan.ViewModels.Images;

namespace CalreNix.ViewModels.Library.Templates
{
    public class InsertConfiguredTemplate : InsertWordTemplatesImpl
    {
        private readonly IApplicationUserSettingsManager _userSettings;

        #region Constructors
        internal InsertConfiguredTemplate(IApplicationUserSettingsManager userSettings)
        {
            _userSettings = userSettings;
            Initialize();
        }
        #endregion

        public override List<PuImageBaseViewModel> Images { get; set; }
        protected List<SharedTemplate> SharedTemplates { get; private set; }

        /// <summary>
        /// Calls GetAllSharedTemplates on each read, so the result follows the current settings and
        /// files rather than what Initialize cached.
        /// </summary>
        internal bool HasSharedTemplates => GetAllSharedTemplates().Count > 0;

        /// <summary>
        /// Returns true only on the first call, which fills Images in the same order as the
        /// filtered settings entries. Later calls leave both lists untouched.
        /// </summary>
        internal bool Initialize()
        {
            if (SharedTemplates != null)
                return false;

            Images = new List<PuImageBaseViewModel>();
            SharedTemplates = new List<SharedTemplate>();

            {
                SharedTemplates = GetAllSharedTemplates();
                foreach (var sharedTemplate in SharedTemplates)
                {
                    PuImageBaseViewModel puImageViewModel = GetPuImageViewModel(sharedTemplate);
                    Images.Add(puImageViewModel);
                }
            }
            return true;
        }

        /// <summary>
        /// The width is always 320. If the preview file exists, the height is the image's pixel
        /// height and the preview size is the real image size. For example, a 640x300 preview gives
        /// PuSize(320, 300) with preview size 640x300. Without a preview file, both sizes fall back
        /// to 320x160.
        /// </summary>
        internal static PuImageBaseViewModel GetPuImageViewModel(SharedTemplate sharedTemplate)
        {
            PuSize puSize;
            if (System.IO.File.Exists(sharedTemplate.PreviewLocalPath))
            {
                Image image = PuCommon.Model.Helpers.Helper.LoadImageFromPath(sharedTemplate.PreviewLocalPath);
                puSize = new PuSize(320, image.Height);
                puSize.SetPreviewSize(image.Width, image.Height);
            }
            else
            {
                puSize = new PuSize(320, 160);
                puSize.SetPreviewSize(320, 160);
            }

            // Only the local path, preview path, name and extension come from the template. The
            // category lists are new empty lists, and the size is cast to int from PuSize.
            return new PuImageViewModel(
                new PuLibraryItemResource(string.Empty,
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
                    sharedTemplate.Extension),
                (int)puSize.Width,
                (int)puSize.Height);
        }

        /// <summary>
        /// Entries whose file is missing or lacks a Word extension are skipped silently. With no
        /// configured libraries, the method returns an empty list.
        /// </summary>
        public List<SharedTemplate> GetAllSharedTemplates()
        {
            var localSharedTemplates = new List<SharedTemplate>();
            foreach (var categorizedTemplates in _userSettings.ConfiguredTemplatesLibraries)
            {
                var isWordTemplate = PuCommon.Model.Helpers.Helper.HasWordExtension(categorizedTemplates.FilePath);
                if (File.Exists(categorizedTemplates.FilePath) == false || isWordTemplate == false)
                    continue;

                var sharedTemplate = new SharedTemplate(categorizedTemplates);
                localSharedTemplates.Add(sharedTemplate);
            }
            return localSharedTemplates;
        }

        /// <summary>
        /// The progress text embeds the resource's Description.
        /// </summary>
        protected override void StartProgressManager(PuLibraryItemResource puImageTemplate)
        {
            ProgressManager.Show(string.Format(Translations.INSERTING_CONFIGURED_WORD_TEMPLATE_COLON_X, puImageTemplate.Description));
        }

    }
}
