/*
 * Supplies a language service for the designer that offers one fixed French entry and supports
 * nothing else. Only AllLanguages, GetOrderedLanguages and GetChosenLanguages return data, and
 * both getters hand back that same list whatever settings object they receive. Each other method
 * throws NotSupportedException, so any view model that tries to read or change a slide language,
 * reorder languages or look up an id at design time gets an exception.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.CustomUI.Interfaces;
using SydaRel.Model.Languages;
using SydaRel.Model.UserSettings;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.ViewModels.DesignTime
{
    class DesignTimePptLanguageService : IPptLanguageService
    {
        /// <summary>
        /// Expression-bodied, so each read builds a new one-item list; a caller that edits the
        /// returned list does not change what later reads return.
        /// </summary>
        public List<PptLanguage> AllLanguages => new List<PptLanguage>
        {
            new PptLanguage(MsoLanguageID.msoLanguageIDFrench, "French", "french", ".png")
        };

        public void ChangeLanguage(PptLanguage pptLanguage, ICustomUiUpdater customUiUpdater, IUserSettingsManagerPpt userSettingsPpt)
        {
            throw new NotSupportedException();
        }

        public void ChangeLanguage(MsoLanguageID languageId, Slide slide)
        {
            throw new NotSupportedException();
        }

        public void ChangeLanguage(MsoLanguageID languageId, IPptSlide slide)
        {
            throw new NotSupportedException();
        }

        public MsoLanguageID GetLanguage(Slide slide)
        {
            throw new NotSupportedException();
        }

        public List<PptLanguage> GetOrderedLanguages(IUserSettingsManagerPpt userSettingsPpt)
        {
            // The settings argument is ignored, so the order is always the single French entry.
            return AllLanguages;
        }

        public void UpdateOrderedLanguages(List<PptLanguage> chosenLanguages, IUserSettingsManagerPpt userSettingsPpt)
        {
            throw new NotSupportedException();
        }

        public List<PptLanguage> GetChosenLanguages(IUserSettingsManagerPpt userSettingsPpt)
        {
            return AllLanguages;
        }

        public PptLanguage GetPptLanguageFromLanguageId(string pptLanguageId)
        {
            throw new NotSupportedException();
        }
    }
}
