/*
 * Keeps company shared Word templates grouped by key. Initialize downloads a group's files, stores
 * the group under its key and returns the download result. Unlike InsertPuWordTemplates, it
 * records a group even when the group is empty.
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
    public class InsertWordCompanyTemplates : InsertWordTemplatesImpl
    {
        internal bool Initialize(string templateKey, List<PuSharedWordTemplate> puSharedWordTemplates, ref List<ISharedLibraryWithPreview> wordTemplatesLoadFailed)
        {
            var downloadResult = DownloadFiles(puSharedWordTemplates.Select(p => (ISharedLibraryWithPreview)p).ToList(), ref wordTemplatesLoadFailed);

            // Indexer assignment replaces any group already stored under this key, and an empty
            // list is stored as well.
            CompanySharedWordTemplates[templateKey] = puSharedWordTemplates;

            return downloadResult;
        }

        protected override void StartProgressManager(PuLibraryItemResource puImageTemplate)
        {
            ProgressManager.Show(string.Format(Translations.INSERTING_COMPANY_WORD_TEMPLATE_COLON_X, puImageTemplate.Description));
        }
        #region Variables
        protected Dictionary<string, List<PuSharedWordTemplate>> CompanySharedWordTemplates = new Dictionary<string, List<PuSharedWordTemplate>>();
        #endregion

        #region Properties
        public override List<PuImageBaseViewModel> Images { get; set; } = new List<PuImageBaseViewModel>();
        #endregion
    }
}
