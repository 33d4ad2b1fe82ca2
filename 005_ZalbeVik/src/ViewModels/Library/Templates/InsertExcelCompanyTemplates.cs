/*
 * Holds company-shared Excel templates grouped by a template key. Initialize downloads the files
 * for one key's templates through the base DownloadFiles, adding failures to the caller's list. It
 * then stores the list under that key and returns whether any new files were downloaded.
 */
using ZaltaVan.Model.Images;
using ZaltaVan.ViewModels;
using ZaltaVan.Model.Library.Templates;
using System.Collections.Generic;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.FeatureUsages;
using System.Windows.Forms;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Resources;
using ZaltaVan.Model;
using ZaltaVan.ViewModels.Common;
using Newtonsoft.Json;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Enums;
using PuTranslations.Properties;
using System.Linq;
using PuCommon.Model.Settings;
using ZaltaVan.Model.SharedLibraries;
using ZaltaVan.Model.Library;
using ZaltaVan.ViewModels.Images;

namespace ZalbeVik.ViewModels.Library.Templates
{
    public class InsertExcelCompanyTemplates : InsertExcelTemplatesImpl
    {
        public override List<PuImageBaseViewModel> Images { get; set; } = new List<PuImageBaseViewModel>();
        /// <summary>
        /// Calling Initialize again with the same key replaces that key's list.
        /// </summary>
        protected Dictionary<string, List<PuSharedExcelTemplate>> CompanySharedExcelTemplates = new Dictionary<string, List<PuSharedExcelTemplate>>();

        internal bool Initialize(string templateKey, List<PuSharedExcelTemplate> puSharedExcelTemplates, ref List<ISharedLibraryWithPreview> excelTemplatesLoadFailed)
        {
            // Each template is cast to ISharedLibraryWithPreview for DownloadFiles, and the
            // failure list is passed on by reference.
            bool newFiles = DownloadFiles(puSharedExcelTemplates.Select(p => (ISharedLibraryWithPreview)p).ToList(), ref excelTemplatesLoadFailed);
            CompanySharedExcelTemplates[templateKey] = puSharedExcelTemplates;
            return newFiles;
        }

        protected override void StartProgressManager(PuLibraryItemResource puImageTemplate)
        {
            // The progress text includes the description of the company template being inserted.
            ProgressManager.Show(string.Format(Translations.INSERTING_COMPANY_EXCEL_TEMPLATE_COLON_X, puImageTemplate.Description));
        }
    }
}
