/*
 * Supplies the PowerPoint answers that the shared add-my-file-template flow asks for: the file
 * dialog filter, the application name shown to the user and the folder of the active presentation,
 * which the drag-and-drop step uses.
 */
using System;
using System.IO;
using ZaltaVan.Model;
using ZaltaVan.Model.FileTemplates;
using PuCommon.Model.Helpers;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.FileTemplates
{
    /// <summary>
    /// Bundle a concrete PowerPoint implementation for the parameterized methods in
    /// <see cref="PowerUser.Model.FileTemplates.AddMyFileTemplate"/>.
    /// </summary>
    internal class PptAddMyFileTemplate : AddMyFileTemplate
    {
        private readonly IPptApplication _pptApplication;

        public PptAddMyFileTemplate(string id, IPptApplication pptApplication)
            : base(id, "add_my_file_template_ppt_198x198.png") { _pptApplication = pptApplication; }

        #region Add My Shapes

        protected override string GetFileBrowserFilter()
        {
            return PuConstants.ANY_SUPPORTED_POWER_POINT_FILE_FILTER;
        }

        #endregion

        #region File Type Operations

        protected override string GetApplicationName()
        {
            return PuTranslations.Properties.Translations.POWERPOINT;
        }

        #endregion

        #region Drag and Drop

        protected override string GetActiveDocumentDirectory()
        {
            try
            {
                // Any exception while reading the active presentation's path is swallowed and null
                // is returned, so callers must cope with a missing directory.
                return Path.GetDirectoryName(_pptApplication.ActivePresentation.FullName);
            }
            catch
            {
                return null;
            }
        }

        #endregion
    }
}
