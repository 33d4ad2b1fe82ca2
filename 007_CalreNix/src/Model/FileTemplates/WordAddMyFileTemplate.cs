/*
 * Word version of the add-my-template entry. It gives the base class its image name, the Word file
 * filter and the translated application name. It also gives the directory of the active document,
 * which serves as a starting folder.
 */
using ZaltaVan.Model.FileTemplates;
using CalreNix.Model.Helpers;
using PuCommon.Model.Helpers;
using PuTranslations.Properties;
using System.IO;

namespace CalreNix.Model.FileTemplates
{
    class WordAddMyFileTemplate : AddMyFileTemplate
    {
        const string ADD_MY_FILE_TEMPLATES = "add_my_file_template_word_200x321.png";
        public WordAddMyFileTemplate(string id) : base(id, ADD_MY_FILE_TEMPLATES) { }

        protected override string GetFileBrowserFilter()
        {
            return PuConstants.ANY_SUPPORTED_WORD_FILE_FILTER;
        }
        protected override string GetApplicationName()
        {
            return Translations.WORD;
        }
        /// <summary>
        /// Any exception while reading the active document's full name returns null instead of
        /// propagating.
        /// </summary>
        protected override string GetActiveDocumentDirectory()
        {
            try
            {
                return Path.GetDirectoryName(ConstantsWord.Instance.Application.ActiveDocument.FullName);
            }
            catch
            {
                return null;
            }
        }
    }
}
