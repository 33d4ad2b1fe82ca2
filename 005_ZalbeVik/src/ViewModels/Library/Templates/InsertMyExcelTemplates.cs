/*
 * Fills the library's image list with templates the user saved in the My Excel templates folder.
 * Initialize runs its scan only once: GetAllMyTemplates lists the Excel files, and each file
 * becomes an image view model. That view model is sized from the template's .png preview when one
 * exists, otherwise from a 320x160 default. HasExcelTemplates reports whether the scan found
 * anything, and starting an insert shows a progress message that names the template.
 */
using ZaltaVan.Model.Images;
using ZaltaVan.ViewModels.Images;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Interfaces;
using ZalbeVik.Model.Library.Templates;
using PuCommon.Model;
using PuCommon.Model.Helpers;

namespace ZalbeVik.ViewModels.Library.Templates
{
    public class InsertMyExcelTemplates : InsertExcelTemplatesImpl
    {
        public override List<PuImageBaseViewModel> Images { get; set; } = new List<PuImageBaseViewModel>();

        // ReSharper disable once MemberCanBeProtected.Global
        protected List<PuMyExcelTemplateFile> MyExcelTemplates = null;

        /// <summary>
        /// Returns false without doing any work once the list exists, so repeated calls never add
        /// duplicate images. Returns true only on the call that fills it.
        /// </summary>
        internal bool Initialize()
        {
            if (MyExcelTemplates != null) return false;

            MyExcelTemplates = new List<PuMyExcelTemplateFile>();
            MyExcelTemplates = GetAllMyTemplates();
            foreach (var myExcelTemplate in MyExcelTemplates)
            {
                PuSize puSize;
                // The display width is fixed at 320, and the height is the preview's own height.
                // For example, a 640x480 preview gives PuSize(320, 480) with the preview size set
                // to 640x480.
                if (File.Exists(myExcelTemplate.PreviewLocalPath))
                {
                    var image = Helper.LoadImageFromPath(myExcelTemplate.PreviewLocalPath);
                    puSize = new PuSize(320, image.Height);
                    puSize.SetPreviewSize(image.Width, image.Height);
                }
                else
                {
                    // When no preview image exists, both the display and preview sizes use the
                    // 320x160 placeholder.
                    puSize = new PuSize(320, 160);
                    puSize.SetPreviewSize(320, 160);
                }

                // The resource points at the preview image and uses the template name as its
                // description, which StartProgressManager later shows. The extension is passed
                // last.
                Images.Add(new PuImageViewModel(new PuLibraryItemResource(
                        "BellaLio",
                        "",
                        "",
                        myExcelTemplate.PreviewLocalPath,
                        string.Empty,
                        myExcelTemplate.Name,
                        new List<ZaltaVan.ViewModels.Common.PuCategoryViewModel>(),
                        new List<ZaltaVan.ViewModels.Common.PuCategoryViewModel>(),
                        new List<ZaltaVan.ViewModels.Common.PuCategoryViewModel>(),
                        null,
                        myExcelTemplate.Extension),
                    (int)puSize.Width,
                    (int)puSize.Height));
            }

            return true;
        }

        /// <summary>
        /// Directory.GetFiles lists only files directly in the folder, not subfolders, and throws
        /// if the folder does not exist. Files that HasExcelExtension rejects are skipped.
        /// Path.GetExtension keeps the leading dot, so LocalPath can join the name and extension
        /// back together.
        /// </summary>
        internal static List<PuMyExcelTemplateFile> GetAllMyTemplates()
        {
            var myExcelTemplates = new List<PuMyExcelTemplateFile>();
            var getFiles = Directory.GetFiles(OfficeGlobals.Instance.MY_EXCEL_TEMPLATES_FOLDER).ToList();
            foreach (var file in getFiles)
            {
                if (!Helper.HasExcelExtension(file)) continue;

                var name = Path.GetFileNameWithoutExtension(file);
                var puOfficeFile = new PuMyExcelTemplateFile(name, Path.GetExtension(file));
                myExcelTemplates.Add(puOfficeFile);
            }

            return myExcelTemplates;
        }

        /// <summary>
        /// Hides the base member with `new`. It reads MyExcelTemplates, which is null until
        /// Initialize has run, so it must be called after Initialize.
        /// </summary>
        internal new bool HasExcelTemplates => MyExcelTemplates.Count > 0;

        /// <summary>
        /// Description holds the template name set in Initialize, so the progress text names the
        /// template being inserted.
        /// </summary>
        protected override void StartProgressManager(PuLibraryItemResource puImageTemplate)
        {
            ProgressManager.Show($"Inserting My Excel template: {puImageTemplate.Description}");
        }
    }
}
