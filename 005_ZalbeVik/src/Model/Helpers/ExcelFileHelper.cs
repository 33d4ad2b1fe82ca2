/*
 * Maps Office language IDs to a per-language workbook name string, and maps the four OpenXML file
 * formats to their extensions. Both tables are static, read-only dictionaries built once when the
 * class is first touched. Each public method returns a fallback entry instead of failing when its
 * key is absent: the English string for languages and ".xlsx" for formats. Many regional language
 * IDs point at one shared constant, so editing that constant changes the result for every region
 * that uses it.
 */
using System.Collections.Generic;

using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Model.Helpers
{
    internal static class ExcelFileHelper
    {
        #region Strings

        /// <summary>
        /// Used by all fourteen English regional keys and is the fallback result for any unlisted
        /// language. The Malaysian, Japanese and Filipino constants hold the same text separately,
        /// so editing this one leaves them unchanged.
        /// </summary>
        private const string WORKBOOK_ENGLISH = "Book";
        /// <summary>
        /// Shared by fifteen keys: the plain French ID, twelve regional French IDs, and the Belgian
        /// and Swiss French IDs.
        /// </summary>
        private const string WORKBOOK_FRENCH = "Classeur";
        /// <summary>
        /// Used by the fifteen regional Arabic keys and also by both Sindhi keys.
        /// </summary>
        private const string WORKBOOK_ARABIC = "المصنف";
        /// <summary>
        /// Used by five German keys, including Swiss German. The Danish constant holds identical
        /// text but is a separate value.
        /// </summary>
        private const string WORKBOOK_GERMAN = "Mappe";
        /// <summary>
        /// Shared by twenty Spanish keys, including Modern Sort and Mexican Spanish. The Galician
        /// constant repeats this text on its own.
        /// </summary>
        private const string WORKBOOK_SPANISH = "Libro";
        /// <summary>
        /// One string serves both the Simplified and the Traditional Chinese keys.
        /// </summary>
        private const string WORKBOOK_CHINESE = "工作簿";
        /// <summary>
        /// Covers both Portuguese and Brazilian Portuguese.
        /// </summary>
        private const string WORKBOOK_PORTUGUESE = "Livro";
        /// <summary>
        /// Used for Russian and Russian Moldova. The Bulgarian, Ukrainian and Macedonian constants
        /// carry the same text as independent values.
        /// </summary>
        private const string WORKBOOK_RUSSIAN = "Книга";
        /// <summary>
        /// Used for Italian and Swiss Italian.
        /// </summary>
        private const string WORKBOOK_ITALIAN = "Cartel";
        private const string WORKBOOK_KOREAN = "통합 문서";
        private const string WORKBOOK_DUTCH = "Map";
        private const string WORKBOOK_VIETNAMESE = "Sổ làm việc";
        private const string WORKBOOK_INDONESIAN = "Buku";
        /// <summary>
        /// Same text as the German constant; changing one does not change the other.
        /// </summary>
        private const string WORKBOOK_DANISH = "Mappe";
        private const string WORKBOOK_AFRIKAANS = "Boek";
        private const string WORKBOOK_POLISH = "Zeszyt";
        /// <summary>
        /// Used for Swedish and Swedish Finland. The Bokmol and Nynorsk constants hold the same
        /// text separately.
        /// </summary>
        private const string WORKBOOK_SWEDISH = "Bok";
        private const string WORKBOOK_GREEK = "Βιβλίο";
        /// <summary>
        /// The Turkmen constant holds identical text.
        /// </summary>
        private const string WORKBOOK_TURKISH = "Kitap";
        private const string WORKBOOK_MALAYSIAN = "Book";
        /// <summary>
        /// Covers Romanian and Romanian Moldova.
        /// </summary>
        private const string WORKBOOK_ROMANIAN = "Registru";
        private const string WORKBOOK_JAPANESE = "Book";
        private const string WORKBOOK_HEBREW = "חוברת";
        private const string WORKBOOK_CZECH = "Sešit";
        /// <summary>
        /// The Konkani and Marathi constants hold exactly the same text as this one.
        /// </summary>
        private const string WORKBOOK_HINDI = "पुस्तक";
        private const string WORKBOOK_HUNGARIAN = "Munkafüzet";
        /// <summary>
        /// Identical to the Nynorsk and Swedish constants, but each is its own value and must be
        /// edited separately.
        /// </summary>
        private const string WORKBOOK_BOKMOL = "Bok";
        private const string WORKBOOK_NYNORSK = "Bok";
        /// <summary>
        /// The Urdu constant holds the same text.
        /// </summary>
        private const string WORKBOOK_FARSI = "کتاب";
        private const string WORKBOOK_THAI = "เวิร์กบุ๊ก";
        private const string WORKBOOK_ALBANIAN = "Libër";
        private const string WORKBOOK_AMHARIQUE = "ደብተር";
        private const string WORKBOOK_ARMENIAN = "Աշխատագիրք";
        private const string WORKBOOK_CATALAN = "Llibre";
        private const string WORKBOOK_ASSAMESE = "কিতাপ";
        private const string WORKBOOK_LATVIAN = "Darbgrāmata";
        private const string WORKBOOK_LITHUANIAN = "Knyga";
        private const string WORKBOOK_ESTONIAN = "Vihik";
        private const string WORKBOOK_AZERI_LATIN = "Kitab";
        private const string WORKBOOK_BENGALI = "বই";
        private const string WORKBOOK_BULGARIAN = "Книга";
        private const string WORKBOOK_CROATIAN = "Knjiga";
        /// <summary>
        /// One string for the three Quechua keys: Bolivia, Ecuador and Peru.
        /// </summary>
        private const string WORKBOOK_QUECHUA = "Panqa";
        /// <summary>
        /// Used for both Serbian Cyrillic and Serbian Bosnia-Herzegovina Cyrillic.
        /// </summary>
        private const string WORKBOOK_SERBIAN_CYRILLIC = "Свеска";
        /// <summary>
        /// Used for Serbian Latin and Serbian Bosnia-Herzegovina Latin. The Bosnian constant
        /// repeats the same text.
        /// </summary>
        private const string WORKBOOK_SERBIAN_LATIN = "Sveska";
        private const string WORKBOOK_BYELORUSSIAN = "Кніга";
        private const string WORKBOOK_BOSNIAN = "Sveska";
        private const string WORKBOOK_FILIPINO = "Book";
        private const string WORKBOOK_FINNISH = "Työkirja";
        private const string WORKBOOK_SLOVENIAN = "Zvezek";
        private const string WORKBOOK_MALTESE = "Ktieb";
        private const string WORKBOOK_ICELANDIC = "Bók";
        private const string WORKBOOK_SLOVAK = "Zošit";
        private const string WORKBOOK_KANNADA = "ಪುಸ್ತಕ";
        private const string WORKBOOK_UZBEK_LATIN = "Daftar";
        private const string WORKBOOK_UKRAINIAN = "Книга";
        private const string WORKBOOK_GEORGIAN = "წიგნი";
        private const string WORKBOOK_BASQUE = "Liburua";
        private const string WORKBOOK_KHMER = "សៀវភៅ";
        private const string WORKBOOK_GUJARATI = "પુસ્તિકા";
        private const string WORKBOOK_KAZAKH = "Кітап";
        private const string WORKBOOK_KISWAHILI = "Kitabu";
        private const string WORKBOOK_KIRGHIZ = "Китеп";
        private const string WORKBOOK_KONKANI = "पुस्तक";
        private const string WORKBOOK_MACEDONIAN = "Книга";
        private const string WORKBOOK_MALAYALAM = "പുസ്\u200Dതകം";
        private const string WORKBOOK_MAORI = "Pukapuka";
        private const string WORKBOOK_MARATHI = "पुस्तक";
        private const string WORKBOOK_MONGOLIAN = "Хүснэгтэн баримт";
        private const string WORKBOOK_NEPALI = "पुस्तिका";
        private const string WORKBOOK_ORIYA = "ପୁସ୍ତକ";
        private const string WORKBOOK_PUNJABI = "ਪੁਸਤਕ";
        private const string WORKBOOK_GALICIAN = "Libro";
        private const string WORKBOOK_GAELIC_IRELAND = "LeabharOibre";
        private const string WORKBOOK_GAELIC_SCOTLAND = "Leabhar";
        private const string WORKBOOK_SINHALESE = "පොත";
        private const string WORKBOOK_TAMIL = "புத்தகம்";
        private const string WORKBOOK_TATAR = "Кенәгә";
        private const string WORKBOOK_TELUGU = "పుస్తకం";
        private const string WORKBOOK_TURKMEN = "Kitap";
        private const string WORKBOOK_WELSH = "Llyfr";
        private const string WORKBOOK_URDU = "کتاب";

        #endregion Strings

        #region Dictionaries

        /// <summary>
        /// Each key may appear only once. A duplicate MsoLanguageID in this initializer throws
        /// ArgumentException when the class is first used, and every member of the class then
        /// fails. Several keys share a value, so the dictionary's values are not unique and cannot
        /// be inverted into a name-to-language map.
        /// </summary>
        private static readonly Dictionary<MsoLanguageID, string> _defaultWorkbookNamesDictionary = new Dictionary<MsoLanguageID, string>()
            {
                {MsoLanguageID.msoLanguageIDEnglishUK, WORKBOOK_ENGLISH},
                {MsoLanguageID.msoLanguageIDEnglishAUS, WORKBOOK_ENGLISH},
                {MsoLanguageID.msoLanguageIDEnglishBelize, WORKBOOK_ENGLISH},
                {MsoLanguageID.msoLanguageIDEnglishCanadian, WORKBOOK_ENGLISH},
                {MsoLanguageID.msoLanguageIDEnglishCaribbean, WORKBOOK_ENGLISH},
                {MsoLanguageID.msoLanguageIDEnglishIndonesia, WORKBOOK_ENGLISH},
                {MsoLanguageID.msoLanguageIDEnglishIreland, WORKBOOK_ENGLISH},
                {MsoLanguageID.msoLanguageIDEnglishJamaica, WORKBOOK_ENGLISH},
                {MsoLanguageID.msoLanguageIDEnglishNewZealand, WORKBOOK_ENGLISH},
                {MsoLanguageID.msoLanguageIDEnglishPhilippines, WORKBOOK_ENGLISH},
                {MsoLanguageID.msoLanguageIDEnglishSouthAfrica, WORKBOOK_ENGLISH},
                {MsoLanguageID.msoLanguageIDEnglishTrinidadTobago, WORKBOOK_ENGLISH},
                {MsoLanguageID.msoLanguageIDEnglishUS, WORKBOOK_ENGLISH},
                {MsoLanguageID.msoLanguageIDEnglishZimbabwe, WORKBOOK_ENGLISH},
                {MsoLanguageID.msoLanguageIDFrench, WORKBOOK_FRENCH},
                {MsoLanguageID.msoLanguageIDFrenchCameroon, WORKBOOK_FRENCH},
                {MsoLanguageID.msoLanguageIDFrenchCanadian, WORKBOOK_FRENCH},
                {MsoLanguageID.msoLanguageIDFrenchCongoDRC, WORKBOOK_FRENCH},
                {MsoLanguageID.msoLanguageIDFrenchCotedIvoire, WORKBOOK_FRENCH},
                {MsoLanguageID.msoLanguageIDFrenchHaiti, WORKBOOK_FRENCH},
                {MsoLanguageID.msoLanguageIDFrenchLuxembourg, WORKBOOK_FRENCH},
                {MsoLanguageID.msoLanguageIDFrenchMali, WORKBOOK_FRENCH},
                {MsoLanguageID.msoLanguageIDFrenchMonaco, WORKBOOK_FRENCH},
                {MsoLanguageID.msoLanguageIDFrenchMorocco, WORKBOOK_FRENCH},
                {MsoLanguageID.msoLanguageIDFrenchReunion, WORKBOOK_FRENCH},
                {MsoLanguageID.msoLanguageIDFrenchSenegal, WORKBOOK_FRENCH},
                {MsoLanguageID.msoLanguageIDFrenchWestIndies, WORKBOOK_FRENCH},
                {MsoLanguageID.msoLanguageIDBelgianFrench, WORKBOOK_FRENCH},
                {MsoLanguageID.msoLanguageIDSwissFrench, WORKBOOK_FRENCH},
                {MsoLanguageID.msoLanguageIDGerman, WORKBOOK_GERMAN},
                {MsoLanguageID.msoLanguageIDGermanAustria, WORKBOOK_GERMAN},
                {MsoLanguageID.msoLanguageIDGermanLiechtenstein, WORKBOOK_GERMAN},
                {MsoLanguageID.msoLanguageIDGermanLuxembourg, WORKBOOK_GERMAN},
                {MsoLanguageID.msoLanguageIDSwissGerman, WORKBOOK_GERMAN},
                {MsoLanguageID.msoLanguageIDArabicAlgeria, WORKBOOK_ARABIC},
                {MsoLanguageID.msoLanguageIDArabicBahrain, WORKBOOK_ARABIC},
                {MsoLanguageID.msoLanguageIDArabicEgypt, WORKBOOK_ARABIC},
                {MsoLanguageID.msoLanguageIDArabicIraq, WORKBOOK_ARABIC},
                {MsoLanguageID.msoLanguageIDArabicJordan, WORKBOOK_ARABIC},
                {MsoLanguageID.msoLanguageIDArabicKuwait, WORKBOOK_ARABIC},
                {MsoLanguageID.msoLanguageIDArabicLebanon, WORKBOOK_ARABIC},
                {MsoLanguageID.msoLanguageIDArabicLibya, WORKBOOK_ARABIC},
                {MsoLanguageID.msoLanguageIDArabicMorocco, WORKBOOK_ARABIC},
                {MsoLanguageID.msoLanguageIDArabicOman, WORKBOOK_ARABIC},
                {MsoLanguageID.msoLanguageIDArabicQatar, WORKBOOK_ARABIC},
                {MsoLanguageID.msoLanguageIDArabicSyria, WORKBOOK_ARABIC},
                {MsoLanguageID.msoLanguageIDArabicTunisia, WORKBOOK_ARABIC},
                {MsoLanguageID.msoLanguageIDArabicUAE, WORKBOOK_ARABIC},
                {MsoLanguageID.msoLanguageIDArabicYemen, WORKBOOK_ARABIC},
                {MsoLanguageID.msoLanguageIDSpanish, WORKBOOK_SPANISH},
                {MsoLanguageID.msoLanguageIDSpanishArgentina, WORKBOOK_SPANISH},
                {MsoLanguageID.msoLanguageIDSpanishBolivia, WORKBOOK_SPANISH},
                {MsoLanguageID.msoLanguageIDSpanishChile, WORKBOOK_SPANISH},
                {MsoLanguageID.msoLanguageIDSpanishColombia, WORKBOOK_SPANISH},
                {MsoLanguageID.msoLanguageIDSpanishCostaRica, WORKBOOK_SPANISH},
                {MsoLanguageID.msoLanguageIDSpanishDominicanRepublic, WORKBOOK_SPANISH},
                {MsoLanguageID.msoLanguageIDSpanishEcuador, WORKBOOK_SPANISH},
                {MsoLanguageID.msoLanguageIDSpanishElSalvador, WORKBOOK_SPANISH},
                {MsoLanguageID.msoLanguageIDSpanishGuatemala, WORKBOOK_SPANISH},
                {MsoLanguageID.msoLanguageIDSpanishHonduras, WORKBOOK_SPANISH},
                {MsoLanguageID.msoLanguageIDSpanishModernSort, WORKBOOK_SPANISH},
                {MsoLanguageID.msoLanguageIDSpanishNicaragua, WORKBOOK_SPANISH},
                {MsoLanguageID.msoLanguageIDSpanishPanama, WORKBOOK_SPANISH},
                {MsoLanguageID.msoLanguageIDSpanishParaguay, WORKBOOK_SPANISH},
                {MsoLanguageID.msoLanguageIDSpanishPeru, WORKBOOK_SPANISH},
                {MsoLanguageID.msoLanguageIDSpanishPuertoRico, WORKBOOK_SPANISH},
                {MsoLanguageID.msoLanguageIDSpanishUruguay, WORKBOOK_SPANISH},
                {MsoLanguageID.msoLanguageIDSpanishVenezuela, WORKBOOK_SPANISH},
                {MsoLanguageID.msoLanguageIDMexicanSpanish, WORKBOOK_SPANISH},
                {MsoLanguageID.msoLanguageIDSimplifiedChinese, WORKBOOK_CHINESE},
                {MsoLanguageID.msoLanguageIDTraditionalChinese, WORKBOOK_CHINESE},
                {MsoLanguageID.msoLanguageIDPortuguese, WORKBOOK_PORTUGUESE},
                {MsoLanguageID.msoLanguageIDBrazilianPortuguese, WORKBOOK_PORTUGUESE},
                {MsoLanguageID.msoLanguageIDRussian, WORKBOOK_RUSSIAN},
                {MsoLanguageID.msoLanguageIDRussianMoldova, WORKBOOK_RUSSIAN},
                {MsoLanguageID.msoLanguageIDItalian, WORKBOOK_ITALIAN},
                {MsoLanguageID.msoLanguageIDSwissItalian, WORKBOOK_ITALIAN},
                {MsoLanguageID.msoLanguageIDKorean, WORKBOOK_KOREAN},
                {MsoLanguageID.msoLanguageIDDutch, WORKBOOK_DUTCH},
                {MsoLanguageID.msoLanguageIDVietnamese, WORKBOOK_VIETNAMESE},
                {MsoLanguageID.msoLanguageIDIndonesian, WORKBOOK_INDONESIAN},
                {MsoLanguageID.msoLanguageIDDanish, WORKBOOK_DANISH},
                {MsoLanguageID.msoLanguageIDAfrikaans, WORKBOOK_AFRIKAANS},
                {MsoLanguageID.msoLanguageIDPolish, WORKBOOK_POLISH},
                {MsoLanguageID.msoLanguageIDSwedish, WORKBOOK_SWEDISH},
                {MsoLanguageID.msoLanguageIDSwedishFinland, WORKBOOK_SWEDISH},
                {MsoLanguageID.msoLanguageIDGreek, WORKBOOK_GREEK},
                {MsoLanguageID.msoLanguageIDTurkish, WORKBOOK_TURKISH},
                {MsoLanguageID.msoLanguageIDMalaysian, WORKBOOK_MALAYSIAN},
                {MsoLanguageID.msoLanguageIDRomanian, WORKBOOK_ROMANIAN},
                {MsoLanguageID.msoLanguageIDRomanianMoldova, WORKBOOK_ROMANIAN},
                {MsoLanguageID.msoLanguageIDHebrew, WORKBOOK_HEBREW},
                {MsoLanguageID.msoLanguageIDJapanese, WORKBOOK_JAPANESE},
                {MsoLanguageID.msoLanguageIDCzech, WORKBOOK_CZECH},
                {MsoLanguageID.msoLanguageIDHindi, WORKBOOK_HINDI},
                {MsoLanguageID.msoLanguageIDHungarian, WORKBOOK_HUNGARIAN},
                {MsoLanguageID.msoLanguageIDNorwegianBokmol, WORKBOOK_BOKMOL},
                {MsoLanguageID.msoLanguageIDNorwegianNynorsk, WORKBOOK_NYNORSK},
                {MsoLanguageID.msoLanguageIDFarsi, WORKBOOK_FARSI},
                {MsoLanguageID.msoLanguageIDThai, WORKBOOK_THAI},
                {MsoLanguageID.msoLanguageIDAlbanian, WORKBOOK_ALBANIAN},
                {MsoLanguageID.msoLanguageIDAmharic, WORKBOOK_AMHARIQUE},
                {MsoLanguageID.msoLanguageIDArmenian, WORKBOOK_ARMENIAN},
                {MsoLanguageID.msoLanguageIDCatalan, WORKBOOK_CATALAN},
                {MsoLanguageID.msoLanguageIDAssamese, WORKBOOK_ASSAMESE},
                {MsoLanguageID.msoLanguageIDLatvian, WORKBOOK_LATVIAN},
                {MsoLanguageID.msoLanguageIDLithuanian, WORKBOOK_LITHUANIAN},
                {MsoLanguageID.msoLanguageIDEstonian, WORKBOOK_ESTONIAN},
                {MsoLanguageID.msoLanguageIDAzeriLatin, WORKBOOK_AZERI_LATIN},
                {MsoLanguageID.msoLanguageIDBengali, WORKBOOK_BENGALI},
                {MsoLanguageID.msoLanguageIDBulgarian, WORKBOOK_BULGARIAN},
                {MsoLanguageID.msoLanguageIDCroatian, WORKBOOK_CROATIAN},
                {MsoLanguageID.msoLanguageIDQuechuaBolivia, WORKBOOK_QUECHUA},
                {MsoLanguageID.msoLanguageIDQuechuaEcuador, WORKBOOK_QUECHUA},
                {MsoLanguageID.msoLanguageIDQuechuaPeru, WORKBOOK_QUECHUA},
                {MsoLanguageID.msoLanguageIDSerbianBosniaHerzegovinaCyrillic, WORKBOOK_SERBIAN_CYRILLIC},
                {MsoLanguageID.msoLanguageIDSerbianCyrillic, WORKBOOK_SERBIAN_CYRILLIC},
                {MsoLanguageID.msoLanguageIDSerbianLatin, WORKBOOK_SERBIAN_LATIN},
                {MsoLanguageID.msoLanguageIDSlovenian, WORKBOOK_SLOVENIAN},
                {MsoLanguageID.msoLanguageIDSerbianBosniaHerzegovinaLatin, WORKBOOK_SERBIAN_LATIN},
                {MsoLanguageID.msoLanguageIDByelorussian, WORKBOOK_BYELORUSSIAN},
                {MsoLanguageID.msoLanguageIDBosnian, WORKBOOK_BOSNIAN},
                {MsoLanguageID.msoLanguageIDFilipino, WORKBOOK_FILIPINO},
                {MsoLanguageID.msoLanguageIDFinnish, WORKBOOK_FINNISH},
                {MsoLanguageID.msoLanguageIDMaltese, WORKBOOK_MALTESE},
                {MsoLanguageID.msoLanguageIDIcelandic, WORKBOOK_ICELANDIC},
                {MsoLanguageID.msoLanguageIDSlovak, WORKBOOK_SLOVAK},
                {MsoLanguageID.msoLanguageIDKannada, WORKBOOK_KANNADA},
                {MsoLanguageID.msoLanguageIDUzbekLatin, WORKBOOK_UZBEK_LATIN},
                {MsoLanguageID.msoLanguageIDUkrainian, WORKBOOK_UKRAINIAN},
                {MsoLanguageID.msoLanguageIDGeorgian, WORKBOOK_GEORGIAN},
                {MsoLanguageID.msoLanguageIDBasque, WORKBOOK_BASQUE},
                {MsoLanguageID.msoLanguageIDKhmer, WORKBOOK_KHMER},
                {MsoLanguageID.msoLanguageIDGujarati, WORKBOOK_GUJARATI},
                {MsoLanguageID.msoLanguageIDKazakh, WORKBOOK_KAZAKH},
                {MsoLanguageID.msoLanguageIDSwahili, WORKBOOK_KISWAHILI},
                {MsoLanguageID.msoLanguageIDKirghiz, WORKBOOK_KIRGHIZ},
                {MsoLanguageID.msoLanguageIDKonkani, WORKBOOK_KONKANI},
                {MsoLanguageID.msoLanguageIDMacedonian, WORKBOOK_MACEDONIAN},
                {MsoLanguageID.msoLanguageIDMalayalam, WORKBOOK_MALAYALAM},
                {MsoLanguageID.msoLanguageIDMaori, WORKBOOK_MAORI},
                {MsoLanguageID.msoLanguageIDMarathi, WORKBOOK_MARATHI},
                {MsoLanguageID.msoLanguageIDMongolian, WORKBOOK_MONGOLIAN},
                {MsoLanguageID.msoLanguageIDNepali, WORKBOOK_NEPALI},
                {MsoLanguageID.msoLanguageIDOriya, WORKBOOK_ORIYA},
                {MsoLanguageID.msoLanguageIDPunjabi, WORKBOOK_PUNJABI},
                {MsoLanguageID.msoLanguageIDGalician, WORKBOOK_GALICIAN},
                {MsoLanguageID.msoLanguageIDGaelicIreland, WORKBOOK_GAELIC_IRELAND},
                {MsoLanguageID.msoLanguageIDGaelicScotland, WORKBOOK_GAELIC_SCOTLAND},
                {MsoLanguageID.msoLanguageIDSindhi, WORKBOOK_ARABIC},
                {MsoLanguageID.msoLanguageIDSindhiPakistan, WORKBOOK_ARABIC},
                {MsoLanguageID.msoLanguageIDSinhalese, WORKBOOK_SINHALESE},
                {MsoLanguageID.msoLanguageIDTamil, WORKBOOK_TAMIL},
                {MsoLanguageID.msoLanguageIDTatar, WORKBOOK_TATAR},
                {MsoLanguageID.msoLanguageIDTelugu, WORKBOOK_TELUGU},
                {MsoLanguageID.msoLanguageIDTurkmen, WORKBOOK_TURKMEN},
                {MsoLanguageID.msoLanguageIDWelsh, WORKBOOK_WELSH},
                {MsoLanguageID.msoLanguageIDUrdu, WORKBOOK_URDU},
            };

        /// <summary>
        /// Only the four OpenXML workbook and template formats, with and without macros, have
        /// entries. All other XlFileFormat values fall back in GetFileExtension.
        /// </summary>
        private static readonly Dictionary<XlFileFormat, string> _extensionDictionary = new Dictionary<XlFileFormat, string>()
            {
                {XlFileFormat.xlOpenXMLWorkbook, ".xlsx"},
                {XlFileFormat.xlOpenXMLWorkbookMacroEnabled, ".xlsm"},
                {XlFileFormat.xlOpenXMLTemplate, ".xltx"},
                {XlFileFormat.xlOpenXMLTemplateMacroEnabled, ".xltm"}
            };

        #endregion Dictionaries

        #region Public Methods

        /// <summary>
        /// Example: xlOpenXMLTemplateMacroEnabled is found and gives ".xltm". A format with no
        /// entry, such as xlExcel8, is not found and gives ".xlsx" from the fallback line.
        /// </summary>
        public static string GetFileExtension(XlFileFormat fileFormat)
        {
            if (_extensionDictionary.ContainsKey(fileFormat))
            {
                return _extensionDictionary[fileFormat];
            }
            // The fallback reads the xlOpenXMLWorkbook entry by key, so that entry must stay in
            // the table or this line throws KeyNotFoundException.
            return _extensionDictionary[XlFileFormat.xlOpenXMLWorkbook];
        }

        /// <summary>
        /// Example: msoLanguageIDSwissFrench is found and returns the French constant. Any language
        /// ID not listed returns the English string through the EnglishUK entry, so the result is
        /// never null.
        /// </summary>
        public static string GetExcelStartWorkbookNameForLanguage(MsoLanguageID languageId)
        {
            if (_defaultWorkbookNamesDictionary.ContainsKey(languageId))
            {
                return _defaultWorkbookNamesDictionary[languageId];
            }
            // Depends on the EnglishUK key staying in the table; without it this fallback throws
            // KeyNotFoundException.
            return _defaultWorkbookNamesDictionary[MsoLanguageID.msoLanguageIDEnglishUK];
        }

        #endregion
    }
}
