/*
 * Holds shared Excel templates grouped by key and downloads their files when a group is
 * registered. Initialize downloads first and stores the group afterwards, and HasExcelTemplates
 * reports whether any group has been stored.
 */
using ZaltaVan.Model.Images;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Library;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.SharedLibraries;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.Library.Templates;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.TabExplorer;
using ZalbeVik.Model.UserSettings;
using ZaltaVan.Model.Library.Templates;
using ZaltaVan.Model.Managers;
using ZalbeVik.Model.Managers;
using PuTranslations.Properties;
using ZaltaVan.ViewModels.Images;

namespace ZalbeVik.ViewModels.Library.Templates
{
    public class InsertPuExcelTemplates : InsertExcelTemplatesImpl
    {
        public override List<PuImageBaseViewModel> Images { get; set; } = new List<PuImageBaseViewModel>();
        protected Dictionary<string, List<PuSharedExcelTemplate>> ZaltaVanPuSharedExcelTemplates = new Dictionary<string, List<PuSharedExcelTemplate>>();

        internal bool Initialize(string templateKey, List<PuSharedExcelTemplate> puSharedExcelTemplates, ref List<ISharedLibraryWithPreview> excelTemplatesPuLoadFailed)
        {
            // The caller's excelTemplatesPuLoadFailed list is passed by reference to
            // DownloadFiles, and the download result is returned whether or not the group is
            // stored.
            var success = DownloadFiles(puSharedExcelTemplates.Select(p => (ISharedLibraryWithPreview)p).ToList(), ref excelTemplatesPuLoadFailed);

             // Only non-empty groups are stored, even after a failed download, so
             // HasExcelTemplates stays false after registering nothing; a repeated key replaces
             // the earlier group.
             if (puSharedExcelTemplates.Count > 0)
            {
               ZaltaVanPuSharedExcelTemplates[templateKey] = puSharedExcelTemplates;
            }
            return success;
        }
        internal bool HasExcelTemplates
        {
            get => ZaltaVanPuSharedExcelTemplates.Count > 0;
        }

        protected override void StartProgressManager(PuLibraryItemResource puImageTemplate)
        {
            // The progress text is the translated format string with the template's description
            // filled in.
            ZaltaVan.Model.ProgressManager.Show(string.Format(Translations.INSERTING_ZALBEVIK_TEMPLATE_COLON_X, puImageTemplate.Description));
        }
    }
}
