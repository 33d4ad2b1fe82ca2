/*
 * Supplies the PowerPoint pieces that the add-my-file base template asks for: the file-browser
 * filter, the translated application name and the folder of the active presentation.
 */
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Interfaces;
using PuCommon;
using PuCommon.Model.Helpers;
using PuTranslations.Properties;
using System.IO;

namespace SydaRel.Model.FileTemplates
{
    class PptAddMyFileTemplate : AddMyFileTemplate
    {
        public PptAddMyFileTemplate(
            string id
            , IApplicationPpt application)
            : base(id, "add_my_file_template_ppt_198x198.png")
        {
            _application = application;
        }

        protected override string GetFileBrowserFilter()
        {
            return PuConstants.ANY_SUPPORTED_POWER_POINT_FILE_FILTER;
        }

        protected override string GetApplicationName()
        {
            return Translations.POWERPOINT;
        }

        protected override string GetActiveDocumentDirectory()
        {
            try
            {
                return Path.GetDirectoryName(_application.ActivePresentation.FullName);
            }
            catch
            {
                // Any exception from reading the active presentation or its path is swallowed and
                // reported as null instead of propagating.
                return null;
            }
        }
    }
}
