/*
 * Holds the Excel add-in scope name as a single string constant.
 */
using ZaltaVan.Model.Interfaces;

namespace ZalbeVik.Model.Services
{
    internal static class SpecialScopesNames
    {
        public const string EXCEL_ADD_IN_SCOPE = "EXCEL_ADD_IN_SCOPE";
    }
}
