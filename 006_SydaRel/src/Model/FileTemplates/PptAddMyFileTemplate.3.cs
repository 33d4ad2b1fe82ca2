/*
 * Adapts a shared file template to PowerPoint by supplying its base with a PowerPoint file filter,
 * a translated application name and the folder of the active presentation.
 */
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Helpers;
using System.IO;
using Task = System.Threading.Tasks.Task;
using PuTranslations.Properties;


namespace SydaRel.Model.FileTemplates {
   internal class PptAddMyFileTemplate : ZaltaVan.Model.FileTemplates.AddMyFileTemplate {
      public PptAddMyFileTemplate(string id, IApplicationPpt application) : base(id, "add_my_file_template_ppt_198x198.png") {
         _application = application;
      }

      protected override string GetFileBrowserFilter() => PuConstants.ANY_SUPPORTED_POWER_POINT_FILE_FILTER;

      protected override string GetApplicationName() => Translations.POWERPOINT;

      protected override string GetActiveDocumentDirectory() {
         try {
            return Path.GetDirectoryName(_application.ActivePresentation.FullName);
         } catch {
            return null;
         }
      }
   }
}
