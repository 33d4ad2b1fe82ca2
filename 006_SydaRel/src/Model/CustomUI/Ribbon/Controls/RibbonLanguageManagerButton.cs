/*
 * A language ribbon button whose supertip describes converting all text to its language.
 */
using SydaRel.Model.Languages;
using SydaRel.Model.UserSettings;
using PuCommon.Model.Actions;
using PuTranslations.Properties;

namespace SydaRel.Model.CustomUI.Ribbon.Controls
{
	internal class RibbonLanguageManagerButton : RibbonLanguageButton
	{
		public RibbonLanguageManagerButton(string id, PptLanguage language, IPuAction action, IUserSettingsManagerPpt userSettingsPpt, IPptLanguageService pptLanguageService) : base(id, language, action, userSettingsPpt, pptLanguageService) { }

		/// <summary>
		/// Fills the translated template with the description of the language that the base class
		/// looked up by Id.
		/// </summary>
		public override string GetSupertipStr(PptLanguage pptLanguage)
		{
			return string.Format(Translations.CONVERT_ALL_TEXT_TO_X, pptLanguage.Description);
		}
	}
}
