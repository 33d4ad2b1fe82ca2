/*
 * Does the same as the argument attribute, but for the Excel function's own description.
 */
using ExcelDna.Integration;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Languages;

namespace DravaBex.Model
{
    public class LocalizedExcelFunctionAttribute : ExcelFunctionAttribute
    {
        public LocalizedExcelFunctionAttribute(string descriptionTranslationKey, params string[] args)
        {
            // The description is resolved from the key and args when the attribute is constructed.
            this.Description = OfficeLanguageManager.GetString(descriptionTranslationKey, args);
        }
    }
}
