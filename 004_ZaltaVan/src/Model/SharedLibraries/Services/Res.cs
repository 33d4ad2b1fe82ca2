using PuCommon.Model.Localization;

namespace ZaltaVan.Model.SharedLibraries.Services
{
    /// <summary>
    /// Reads a translated text by its key, in the language the user chose.
    /// </summary>
    internal static class Res
    {
        public static string L(string key) => LanguageManager.GetString(key, true);
    }
}
