/*
 * Builds the list of the user's own Word templates for the library view. Initialize runs only
 * once. It gathers every file with a Word extension from the My Word templates folder, then builds
 * an image view model per file, sized from its .png preview when that preview exists. Insertion
 * itself is inherited; only the progress message is specific here.
 */
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Interfaces;
using CalreNix.Model.Library.Templates;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels.Library;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model.Images;
using ZaltaVan.ViewModels.Images;

namespace CalreNix.ViewModels.Library.Templates
{
  public class InsertMyWordTemplates : InsertWordTemplatesImpl
  {
    public override List<PuImageBaseViewModel> Images { get; set; } = new List<PuImageBaseViewModel>();
    protected List<PuMyWordTemplateFile> MyWordTemplates = null;
    public InsertMyWordTemplates() { }

    /// <summary>
    /// Returns false without work on a second call, because a non-null list marks the templates as
    /// already loaded.
    /// </summary>
    internal bool Initialize()
    {
      if (MyWordTemplates != null)
        return false;
      MyWordTemplates = new List<PuMyWordTemplateFile>();
      MyWordTemplates = GetAllMyTemplates();
      foreach (var puMyWordTemplateFile in MyWordTemplates)
      {
        PuSize size;
        // The width is fixed at 320 and the height comes from the preview image; with no preview,
        // a 320 by 160 box is used.
        if (File.Exists(puMyWordTemplateFile.PreviewLocalPath))
        {
          var image = Helper.LoadImageFromPath(puMyWordTemplateFile.PreviewLocalPath);
          size = new PuSize(320, image.Height);
          size.SetPreviewSize(image.Width, image.Height);
        }
        else
        {
          size = new PuSize(320, 160);
          size.SetPreviewSize(320, 160);
        }
        // The resource carries the preview path, the template name and the extension, with empty
        // category lists.
        Images.Add(
          new PuImageViewModel(
            new PuLibraryItemResource("BellaLio", "", "", puMyWordTemplateFile.PreviewLocalPath, string.Empty, puMyWordTemplateFile.Name,
              new List<PuCategoryViewModel>(), new List<PuCategoryViewModel>(), new List<PuCategoryViewModel>(), null,
              puMyWordTemplateFile.Extension), (int) size.Width, (int) size.Height));
      }
      return true;
    }

    /// <summary>
    /// Directory.GetFiles throws if the templates folder does not exist. Files without a Word
    /// extension are skipped, so the result may be empty.
    /// </summary>
    internal static List<PuMyWordTemplateFile> GetAllMyTemplates()
    {
      var puDocuments = new List<PuMyWordTemplateFile>();
      var files = Directory.GetFiles(ZaltaVan.Model.Office.OfficeGlobals.Instance.MY_WORD_TEMPLATES_FOLDER).ToList();
      foreach (var fileName in files)
      {
        if (!Helper.HasWordExtension(fileName))
          continue;

        var name = Path.GetFileNameWithoutExtension(fileName);
        var puDocument = new PuMyWordTemplateFile(name, Path.GetExtension(fileName));
        puDocuments.Add(puDocument);
      }
      return puDocuments;
    }

    /// <summary>
    /// Valid only after Initialize has filled the list.
    /// </summary>
    internal bool HasWordTemplates => MyWordTemplates.Count > 0;

    protected override void StartProgressManager(PuLibraryItemResource puImageTemplate)
    {
      // Shows the template's description in the progress indicator during insertion.
      ProgressManager.Show($"Inserting My Word template: {puImageTemplate.Description}");
    }
  }
}
