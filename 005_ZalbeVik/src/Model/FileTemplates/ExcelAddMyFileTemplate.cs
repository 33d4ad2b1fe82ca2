using System.IO;
using ZaltaVan.Model.FileTemplates;
using ZalbeVik.Model.Helpers;
using PuCommon.Model.Helpers;
using PuTranslations.Properties;

namespace ZalbeVik.Model.FileTemplates
{
    /// <summary>
    /// Excel version of the add-my-template entry: Excel's file filter, application name and image.
    /// </summary>
    class ExcelAddMyFileTemplate : AddMyFileTemplate
    {
        const string ADD_MY_FILE_TEMPLATES = "add_my_file_template_excel_200x321.png";
        public ExcelAddMyFileTemplate(string id) : base(id, ADD_MY_FILE_TEMPLATES) { }

        protected override string GetFileBrowserFilter()
        {
            return PuConstants.ANY_SUPPORTED_EXCEL_FILE_FILTER;
        }

        protected override string GetApplicationName()
        {
            return Translations.EXCEL;
        }

        protected override string GetActiveDocumentDirectory()
        {
            // With no active workbook, or an unsaved one, there is no folder: null or empty.
            try
            {
                return Path.GetDirectoryName(ConstantsExcel.Instance.Application.ActiveWorkbook.FullName);
            }
            catch
            {
                return null;
            }
        }
    }
}
