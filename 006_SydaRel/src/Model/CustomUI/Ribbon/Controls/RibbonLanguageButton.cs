/*
 * A ribbon button bound to one language: each callback looks that language up by Id in the
 * language service's lists for the current user settings, so label, tips, flag image and
 * visibility follow later settings changes. Subclasses supply only the supertip wording.
 */
using System.Linq;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using SydaRel.Model.Languages;
using SydaRel.Model.UserSettings;
using PuCommon.Model.Actions;
using PuCommon.Model.Contracts;

namespace SydaRel.Model.CustomUI.Ribbon.Controls
{
	internal abstract class RibbonLanguageButton : RibbonClassicButton
	{
		public abstract string GetSupertipStr(PptLanguage pptLanguage);

		protected RibbonLanguageButton(string id, PptLanguage language, IPuAction action, IUserSettingsManagerPpt userSettingsPpt, IPptLanguageService pptLanguageService)
		{
			PuContract.RequiresNotNull(PuContract.CheckParam(action, nameof(action)));
			Id = id;
			// The action is always run with a null argument, on a press (OnButtonClicked) as the other buttons'.
			ExecuteAction = () => { action.Execute(null); };
			OnAction = CustomUiControlsBuilder.DEFAULT_ACTION_BUTTON;
			// The button is visible only while the language's Id is among the chosen languages;
			// FindIndex returns -1 when it is absent, which hides the button.
			GetVisible = () => { return !(pptLanguageService.GetChosenLanguages(userSettingsPpt).FindIndex(l => { return l.Id == language.Id; }) == -1); };
			// First throws InvalidOperationException if no ordered language has this Id, so the
			// language must stay in the ordered list for these callbacks to work.
			GetLabel = () => { return pptLanguageService.GetOrderedLanguages(userSettingsPpt).First(l => { return l.Id == language.Id; }).Description; };
			GetScreentip = () => { return pptLanguageService.GetOrderedLanguages(userSettingsPpt).First(l => { return l.Id == language.Id; }).Description; };
			GetSupertip = () => { PptLanguage pptLanguage = pptLanguageService.GetOrderedLanguages(userSettingsPpt).First(l => { return l.Id == language.Id; }); return GetSupertipStr(pptLanguage); };
			GetImage = () => { PptLanguage pptLanguage = pptLanguageService.GetOrderedLanguages(userSettingsPpt).First(l => { return l.Id == language.Id; }); return $@"PuCommon.Resources.Images.Flags.{pptLanguage.SmallImageFileName}"; };
		}
	}
}
