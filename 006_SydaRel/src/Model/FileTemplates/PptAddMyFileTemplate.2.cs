/*
 * Supplies the PowerPoint-specific parts of the add-my-file template through protected overrides
 * of the base template: a file-picker filter for PowerPoint files, the translated PowerPoint name,
 * and the folder of the active presentation.
 */
using System.IO;
using ZaltaVan.Model;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Shapes;
using SydaRel.Model.Helpers;
using SydaRel.Model.Interfaces;
using TextRangeExtensions = ZaltaVan.Model.Office.TextRangeExtensions;

namespace SydaRel.Model.FileTemplates
{
  partial class PptAddMyFileTemplate : AddMyFileTemplate
  {
    public PptAddMyFileTemplate(string id, ZaltaVan.Model.Interfaces.IApplicationPpt application)
      : base(id, "add_my_file_template_ppt_198x198.png")
    {
      // Kept so the active presentation can be looked up when its folder is asked for.
      _application = application;
    }

    protected override string GetFileBrowserFilter()
    {
      return PuCommon.Model.Helpers.PuConstants.ANY_SUPPORTED_POWER_POINT_FILE_FILTER;
    }

    protected override string GetApplicationName()
    {
      return PuTranslations.Properties.Translations.POWERPOINT;
    }

    protected override string GetActiveDocumentDirectory()
    {
      // Any exception while reading the active presentation or its full name gives null instead of
      // a folder.
      try
      {
        return Path.GetDirectoryName(_application.ActivePresentation.FullName);
      }
      catch
      {
        return null;
      }
    }
  }
}
