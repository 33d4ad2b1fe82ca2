/*
 * Sorts Office language ids into language families by comparing them against fixed lists of
 * regional variants. Each method is a pure check with no shared state, and an id outside its list
 * returns false. IsRightToLeftLanguage is an extension method, so it can be called on the id
 * itself, while the others take the id as a plain argument.
 */
using Microsoft.Office.Core;

namespace ZaltaVan.Model.Localization
{
	public static class LanguageHelper
	{
		/// <summary>
		/// True for fifteen ids: generic French and its regional variants, Swiss and Belgian
		/// included. For example, msoLanguageIDFrenchCanadian returns true and
		/// msoLanguageIDEnglishUS returns false.
		/// </summary>
		public static bool IsFrench(MsoLanguageID languageId)
		{
			return languageId == MsoLanguageID.msoLanguageIDFrench || languageId == MsoLanguageID.msoLanguageIDFrenchCanadian || languageId == MsoLanguageID.msoLanguageIDBelgianFrench || languageId == MsoLanguageID.msoLanguageIDFrenchCongoDRC || languageId == MsoLanguageID.msoLanguageIDFrenchCameroon || languageId == MsoLanguageID.msoLanguageIDFrenchCotedIvoire || languageId == MsoLanguageID.msoLanguageIDFrenchHaiti || languageId == MsoLanguageID.msoLanguageIDFrenchLuxembourg || languageId == MsoLanguageID.msoLanguageIDFrenchMali || languageId == MsoLanguageID.msoLanguageIDFrenchMorocco || languageId == MsoLanguageID.msoLanguageIDFrenchReunion || languageId == MsoLanguageID.msoLanguageIDFrenchSenegal || languageId == MsoLanguageID.msoLanguageIDFrenchWestIndies || languageId == MsoLanguageID.msoLanguageIDSwissFrench || languageId == MsoLanguageID.msoLanguageIDFrenchMonaco;
		}

		/// <summary>
		/// True for fourteen listed English variants, US and UK among them. An English regional id
		/// outside this list returns false.
		/// </summary>
		public static bool IsEnglish(MsoLanguageID languageId)
		{
			return languageId == MsoLanguageID.msoLanguageIDEnglishUS || languageId == MsoLanguageID.msoLanguageIDEnglishAUS || languageId == MsoLanguageID.msoLanguageIDEnglishBelize || languageId == MsoLanguageID.msoLanguageIDEnglishCanadian || languageId == MsoLanguageID.msoLanguageIDEnglishCaribbean || languageId == MsoLanguageID.msoLanguageIDEnglishIndonesia || languageId == MsoLanguageID.msoLanguageIDEnglishIreland || languageId == MsoLanguageID.msoLanguageIDEnglishJamaica || languageId == MsoLanguageID.msoLanguageIDEnglishNewZealand || languageId == MsoLanguageID.msoLanguageIDEnglishPhilippines || languageId == MsoLanguageID.msoLanguageIDEnglishSouthAfrica || languageId == MsoLanguageID.msoLanguageIDEnglishTrinidadTobago || languageId == MsoLanguageID.msoLanguageIDEnglishUK || languageId == MsoLanguageID.msoLanguageIDEnglishZimbabwe;
		}

		/// <summary>
		/// True for twenty ids: generic Spanish, the modern-sort id, Mexican Spanish and seventeen
		/// other country variants. For example, msoLanguageIDSpanishChile returns true.
		/// </summary>
		public static bool IsSpanish(MsoLanguageID languageId)
		{
			return languageId == MsoLanguageID.msoLanguageIDSpanish || languageId == MsoLanguageID.msoLanguageIDSpanishArgentina || languageId == MsoLanguageID.msoLanguageIDSpanishBolivia || languageId == MsoLanguageID.msoLanguageIDSpanishChile || languageId == MsoLanguageID.msoLanguageIDSpanishColombia || languageId == MsoLanguageID.msoLanguageIDSpanishCostaRica || languageId == MsoLanguageID.msoLanguageIDSpanishDominicanRepublic || languageId == MsoLanguageID.msoLanguageIDSpanishEcuador || languageId == MsoLanguageID.msoLanguageIDSpanishElSalvador || languageId == MsoLanguageID.msoLanguageIDSpanishGuatemala || languageId == MsoLanguageID.msoLanguageIDSpanishHonduras || languageId == MsoLanguageID.msoLanguageIDMexicanSpanish || languageId == MsoLanguageID.msoLanguageIDSpanishModernSort || languageId == MsoLanguageID.msoLanguageIDSpanishNicaragua || languageId == MsoLanguageID.msoLanguageIDSpanishPanama || languageId == MsoLanguageID.msoLanguageIDSpanishParaguay || languageId == MsoLanguageID.msoLanguageIDSpanishPeru || languageId == MsoLanguageID.msoLanguageIDSpanishPuertoRico || languageId == MsoLanguageID.msoLanguageIDSpanishUruguay || languageId == MsoLanguageID.msoLanguageIDSpanishVenezuela;
		}

		public static bool IsGerman(MsoLanguageID languageId)
		{
			// Generic German returns true at once; any other id is checked against the Austrian,
			// Liechtenstein, Luxembourg and Swiss German variants.
			if (languageId != MsoLanguageID.msoLanguageIDGerman)
			{
				return languageId == MsoLanguageID.msoLanguageIDGermanAustria || languageId == MsoLanguageID.msoLanguageIDGermanLiechtenstein || languageId == MsoLanguageID.msoLanguageIDGermanLuxembourg || languageId == MsoLanguageID.msoLanguageIDSwissGerman;
			}
			return true;
		}

		/// <summary>
		/// True for the sixteen Arabic regional ids and for Divehi, Farsi, Hebrew, Kashmiri,
		/// Pashto, both Sindhi ids, Syriac, Urdu and Yiddish, twenty-six ids in all. For example,
		/// msoLanguageIDHebrew returns true and msoLanguageIDFrench returns false.
		/// </summary>
		public static bool IsRightToLeftLanguage(this MsoLanguageID languageId)
		{
			return languageId == MsoLanguageID.msoLanguageIDArabic || languageId == MsoLanguageID.msoLanguageIDArabicAlgeria || languageId == MsoLanguageID.msoLanguageIDArabicBahrain || languageId == MsoLanguageID.msoLanguageIDArabicEgypt || languageId == MsoLanguageID.msoLanguageIDArabicIraq || languageId == MsoLanguageID.msoLanguageIDArabicJordan || languageId == MsoLanguageID.msoLanguageIDArabicKuwait || languageId == MsoLanguageID.msoLanguageIDArabicLebanon || languageId == MsoLanguageID.msoLanguageIDArabicLibya || languageId == MsoLanguageID.msoLanguageIDArabicMorocco || languageId == MsoLanguageID.msoLanguageIDArabicOman || languageId == MsoLanguageID.msoLanguageIDArabicQatar || languageId == MsoLanguageID.msoLanguageIDArabicSyria || languageId == MsoLanguageID.msoLanguageIDArabicTunisia || languageId == MsoLanguageID.msoLanguageIDArabicUAE || languageId == MsoLanguageID.msoLanguageIDArabicYemen || languageId == MsoLanguageID.msoLanguageIDDivehi || languageId == MsoLanguageID.msoLanguageIDFarsi || languageId == MsoLanguageID.msoLanguageIDHebrew || languageId == MsoLanguageID.msoLanguageIDKashmiri || languageId == MsoLanguageID.msoLanguageIDPashto || languageId == MsoLanguageID.msoLanguageIDSindhi || languageId == MsoLanguageID.msoLanguageIDSindhiPakistan || languageId == MsoLanguageID.msoLanguageIDSyriac || languageId == MsoLanguageID.msoLanguageIDUrdu || languageId == MsoLanguageID.msoLanguageIDYiddish;
		}
	}
}
