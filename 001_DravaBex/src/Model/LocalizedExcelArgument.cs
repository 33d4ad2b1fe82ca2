/*
 * Gives an Excel function argument a description looked up by translation key instead of literal
 * text.
 */
using ExcelDna.Integration;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Languages;

namespace DravaBex.Model
{
    public class LocalizedExcelArgument : ExcelArgumentAttribute
    {
      public LocalizedExcelArgument(string descriptionTranslationKey, params string[] args)
      {
        // The lookup runs when the attribute is constructed, using the key and any extra args.
        this.Description = OfficeLanguageManager.GetString(descriptionTranslationKey, args);
      }
    }
}
