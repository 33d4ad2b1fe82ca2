/*
 * Keeps the product's own shared Word templates grouped by key. Initialize downloads the files for
 * one group, then records that group under its key only if the group is not empty.
 * HasWordTemplates reports whether at least one group has been recorded.
 */
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.SharedLibraries;
using ZaltaVan.ViewModels;
using PuTranslations.Properties;
using ZaltaVan.Model.Images;
using ZaltaVan.ViewModels.Images;

namespace CalreNix.ViewModels.Library.Templates
{
    public class InsertPuWordTemplates : InsertWordTemplatesImpl
    {
        /// <summary>
        /// Downloading runs even for an empty list, and the failure list is passed by ref to
        /// DownloadFiles. The download result is returned whether or not the group is stored, and a
        /// repeated key replaces the earlier group.
        /// </summary>
        internal bool Initialize(string templateKey, List<PuSharedWordTemplate> puSharedWordTemplates, ref List<ISharedLibraryWithPreview> wordTemplatesPuLoadFailed)
        {
            var downloadResult = DownloadFiles(puSharedWordTemplates.Select(p => (ISharedLibraryWithPreview)p).ToList(), ref wordTemplatesPuLoadFailed);

            // Skipping empty lists keeps HasWordTemplates false when a key yields no templates.
            if (puSharedWordTemplates.Count > 0)
            {
                PowerUserPuSharedWordTemplates[templateKey] = puSharedWordTemplates;
            }

            return downloadResult;
        }

        internal bool HasWordTemplates => PowerUserPuSharedWordTemplates.Count > 0;

        protected override void StartProgressManager(PuLibraryItemResource puImageTemplate)
        {
            ProgressManager.Show(string.Format(Translations.INSERTING_CALRENIX_TEMPLATE_COLON_X, puImageTemplate.Description));
        }

        #region Properties
        public override List<PuImageBaseViewModel> Images { get; set; } = new List<PuImageBaseViewModel>();

        #endregion

        #region Variables
        protected Dictionary<string, List<PuSharedWordTemplate>> PowerUserPuSharedWordTemplates = new Dictionary<string, List<PuSharedWordTemplate>>();
        #endregion
    }
}
