/*
 * Performs follow-up steps on an inserted slide. If the slide carries a marker tag, it switches to
 * a tombstone custom layout and the tag is removed. It changes the slide's language, logging any
 * failure as a warning. For add-in templates without a premium license, and with the setting on,
 * it adds a notes text whose two URLs are then made clickable.
 */
using System;
using Microsoft.Office.Core;
using ZaltaVan.Model.License;
using ZaltaVan.Model.Helpers;
using SydaRel.Model.Languages;
using SydaRel.Model.Layouts;
using SydaRel.Model.UserSettings;
using PuOfficeComWrapper.Ppt.Extensions;
using PuOfficeComWrapper.Ppt;
using IPPTLanguageService = SydaRel.Model.Languages.IPptLanguageService;
using PuCommon.Model.Logging;

namespace SydaRel.Model.Helpers
{
    internal class SlideInsertionHelper : ISlideInsertionHelper
    {
        /// <summary>
        /// The marker tag key, and the name of the custom layout applied when the marker is
        /// present.
        /// </summary>
        private const string TOMBSTONE_INSERTED_SLIDE_TAG_KEY = "ZALTAVAN_TOMBSTONE_INSERTED";
        private const string CUSTOM_LAYOUT_TOMBSTONE_NAME = "ZALTAVAN_LAYOUT_TOMBSTONES";
        /// <summary>
        /// These two strings are both formatted into the note and searched for again to attach
        /// hyperlinks, so the search depends on them appearing unchanged in the inserted text.
        /// </summary>
        private const string WEBSITE_URL = "https://www.product-site.example/";
        private const string TERMS_URL = "https://www.product-site.example/terms?utm_source=add-in";

        private readonly IPptLanguageService _pptLanguageService;
        private readonly IUserSettingsManagerPpt _settingsPpt;
        private readonly ICustomLayoutHelper _customLayoutHelper;

        public SlideInsertionHelper(IPptLanguageService pptLanguageService, IUserSettingsManagerPpt settingsPpt, ICustomLayoutHelper customLayoutHelper)
        {
            _pptLanguageService = pptLanguageService;
            _settingsPpt = settingsPpt;
            _customLayoutHelper = customLayoutHelper;
        }

        /// <summary>
        /// Only the tag's presence matters; its value is discarded. Deleting the tag afterwards
        /// means a second call on the same slide does nothing.
        /// </summary>
        public void SetTombstoneCustomLayoutIfNeeded(IPptSlide slide)
        {
            if (slide.Tags.TryGetValue(TOMBSTONE_INSERTED_SLIDE_TAG_KEY, out _))
            {
                _customLayoutHelper.SetCustomLayout(slide, CUSTOM_LAYOUT_TOMBSTONE_NAME, true);
                slide.Tags.Delete(TOMBSTONE_INSERTED_SLIDE_TAG_KEY);
            }
        }

        /// <summary>
        /// A failed language change is logged as a warning with its message only and not retried;
        /// the caller continues.
        /// </summary>
        public void SetSlideLanguage(IPptSlide slide, MsoLanguageID languageId)
        {
            try
            {
                _pptLanguageService.ChangeLanguage(languageId, slide);
            }
            catch (Exception ex)
            {
                PuCommon.Model.Logging.LogHelper.Warning(ex.Message);
            }
        }

        /// <summary>
        /// Returns early for non-add-in templates, premium licenses, or when the user setting
        /// disables commercial notes.
        /// </summary>
        public void SetCommercialSlideNotesOnTemplateIfNeeded(IPptSlide slide, bool isZaltaVanExtension)
        {
            if (!isZaltaVanExtension)
            {
                return;
            }

            if (LicenseManager.Instance.IsPremiumLicense || !_settingsPpt.AddCommercialSlideNotes)
            {
                return;
            }

            // The newline, website URL and terms URL are passed to the translated format string in
            // that order.
            slide.InsertNote(string.Format(
                PuTranslations.Properties.Translations.HINT_NOTIFICATION_THIS_TEMPLATE_WAS_INSERTED_FROM_ZALTAVAN_THE_PRODUCTIVITY_ADD_IN_FOR_POWERPOINT_EXCEL_AND_WORDXINSTALL_ZALTAVAN_TO_ACCESS_THOUSANDS_OF_TEMPLATES_ICONS_MAPS_DIAGRAMS_AND_CHARTS_WITH_POWER_USERXVISIT_YX_ZALTAVAN_SAS_TERMS_OF_LICENSE_COLON_Z,
                Environment.NewLine, WEBSITE_URL, TERMS_URL));

            // Shape 2 of the notes page is taken as the shape holding the inserted note. Each
            // URL's text range is looked up again for every property set, and its click action is
            // set to hyperlink before its address is assigned.
            slide.NotesPage.Shapes[2].TextFrameTextFind(WEBSITE_URL, 0).ActionSettings[Microsoft.Office.Interop.PowerPoint.PpMouseActivation.ppMouseClick].Action = Microsoft.Office.Interop.PowerPoint.PpActionType.ppActionHyperlink;
            slide.NotesPage.Shapes[2].TextFrameTextFind(WEBSITE_URL, 0).ActionSettings[Microsoft.Office.Interop.PowerPoint.PpMouseActivation.ppMouseClick].Hyperlink.Address = WEBSITE_URL;

            slide.NotesPage.Shapes[2].TextFrameTextFind(TERMS_URL, 0).ActionSettings[Microsoft.Office.Interop.PowerPoint.PpMouseActivation.ppMouseClick].Action = Microsoft.Office.Interop.PowerPoint.PpActionType.ppActionHyperlink;
            slide.NotesPage.Shapes[2].TextFrameTextFind(TERMS_URL, 0).ActionSettings[Microsoft.Office.Interop.PowerPoint.PpMouseActivation.ppMouseClick].Hyperlink.Address = TERMS_URL;
        }
    }
}
