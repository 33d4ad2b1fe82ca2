/*
 * Holds the text "#REF!" as a fixed, untranslated localized string for invalid references.
 */
using PuCommon.Model.Localization;
using ZaltaVan.Model.FileTemplates;

namespace ZaltaVan.Model.Excel;

public static class ExcelErrors
{
    public static ILocalizedString InvalidReference = new NotLocalizedString("#REF!");
}
