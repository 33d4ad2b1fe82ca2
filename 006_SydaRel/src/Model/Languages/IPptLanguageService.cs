/*
 * Handles PowerPoint languages: it keeps a full language list, reads and sets a slide's
 * MsoLanguageID, and maps a string id back to a PptLanguage. It also reads or updates the chosen,
 * ordered languages through the PowerPoint user settings manager passed to each such call.
 */
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.CustomUI.Interfaces;
using SydaRel.Model.UserSettings;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Languages
{
	internal interface IPptLanguageService
	{
		List<PptLanguage> AllLanguages { get; }
		void ChangeLanguage(PptLanguage pptLanguage, ICustomUiUpdater customUiUpdater, IUserSettingsManagerPpt userSettingsPpt);
		void ChangeLanguage(MsoLanguageID languageId, IPptSlide slide);
		MsoLanguageID GetLanguage(Slide slide);
		List<PptLanguage> GetOrderedLanguages(IUserSettingsManagerPpt userSettingsPpt);
		void UpdateOrderedLanguages(List<PptLanguage> chosenLanguages, IUserSettingsManagerPpt userSettingsPpt);
		List<PptLanguage> GetChosenLanguages(IUserSettingsManagerPpt userSettingsPpt);
		PptLanguage GetPptLanguageFromLanguageId(string pptLanguageId);
	}
}
