/*
 * Provides the PowerPoint specifics of the add-my-file template: the image name passed to the
 * base, the file browser filter, the application's display name and the folder of the active
 * presentation, using the PowerPoint application given at construction.
 */
using System.IO;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Helpers;

namespace SydaRel.Model.FileTemplates
{
    internal partial class PptAddMyFileTemplate : AddMyFileTemplate
    {
        
        /// <summary>
        /// The stored application is the only source of the active presentation path read below.
        /// </summary>
        public PptAddMyFileTemplate(string id, IApplicationPpt application) : base(id, "add_my_file_template_ppt_198x198.png")
        {
            _application = application;
        }
        
        protected override string GetFileBrowserFilter()
        {
            return PuConstants.ANY_SUPPORTED_POWER_POINT_FILE_FILTER;
        }

        protected override string GetApplicationName()
        {
            return PuTranslations.Properties.Translations.POWERPOINT;
        }

        protected override string GetActiveDocumentDirectory()
        {
            // Any exception while reading the active presentation's full name is swallowed, and
            // null is returned in its place.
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
