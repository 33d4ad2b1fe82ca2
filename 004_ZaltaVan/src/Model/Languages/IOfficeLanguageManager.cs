/*
 * Updates the language code, sets a language dictionary, and checks whether a string is a language
 * code.
 */
namespace ZaltaVan.Model.Languages
{
    public interface IOfficeLanguageManager
    {
        void UpdateLanguageCode(string languageCode);
        void SetLanguageDictionary(string lang);
        bool IsLanguageCode(string languageCode);
    }
}
