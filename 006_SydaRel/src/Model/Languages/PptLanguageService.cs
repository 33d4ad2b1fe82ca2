/*
 * Changes and reads the proofing language of text in the active PowerPoint presentation, and keeps
 * the list of languages a user can pick from. A whole-presentation change walks every slide, then
 * each slide's shapes and its notes-page shapes. Each shape goes through a chain of handlers for
 * SmartArt, tables, charts and groups, with a plain text-frame handler as the fallback. Three
 * lazily built lists are shared state: the full catalogue sorted by translated description, the
 * user's chosen languages read from settings, and a chosen-first ordering. One method both caches
 * the chosen list and saves its ids to settings, and a LanguageChanged message clears all three
 * caches so they are rebuilt on next use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Messages;
using SydaRel.Model.Helpers;
using SydaRel.Model.UserSettings;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Ppt;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using PuTranslations.Properties;

namespace SydaRel.Model.Languages
{
    /// <summary>
    /// Instance state is the three caches below. Because a LanguageChanged message drops them,
    /// callers should re-read through the getters instead of holding their own copies across such a
    /// message.
    /// </summary>
    internal class PptLanguageService : IPptLanguageService
    {
        /// <summary>
        /// Used only to raise a per-slide warning when changing the language on one slide throws.
        /// </summary>
        private readonly IAllSlideCheckerHelper _allSlideCheckerHelper;
        /// <summary>
        /// Receives the single summary notification raised after a change that succeeded on every
        /// slide.
        /// </summary>
        private readonly INotificationManager _notificationManager;

        /// <summary>
        /// Full catalogue, built on first read of AllLanguages and sorted by translated
        /// description. Null means not built yet, or cleared by OnLanguageChanged.
        /// </summary>
        private List<PptLanguage> _allLanguages;
        /// <summary>
        /// Chosen languages in user order, with index 0 being the most recently applied one.
        /// GetChosenLanguages hands out this same List instance, UpdateDefaultLanguage reorders it
        /// in place, and UpdateUserSettingsPpt replaces it.
        /// </summary>
        private List<PptLanguage> _chosenLanguages;
        /// <summary>
        /// Chosen languages followed by every remaining catalogue entry. GetOrderedLanguages builds
        /// it lazily and UpdateOrderedLanguages builds it on demand.
        /// </summary>
        private List<PptLanguage> _orderedLanguages;

        /// <summary>
        /// The handler registered here clears every cache, so translated descriptions and their
        /// sort order are rebuilt the next time they are read after the message.
        /// </summary>
        public PptLanguageService(IMessenger messenger, INotificationManager notificationManager, IAllSlideCheckerHelper allSlideCheckerHelper)
        {
            _notificationManager = notificationManager;
            _allSlideCheckerHelper = allSlideCheckerHelper;
            messenger.Register<LanguageChanged>(this, OnLanguageChanged);
        }

        /// <summary>
        /// Settings are read only when the cache is empty, that is on the first call and after
        /// OnLanguageChanged; later calls ignore the argument and return the cached list. Ids the
        /// catalogue does not know are dropped by TryGetLanguages. The returned list is the cached
        /// instance itself, so mutating it changes what every later caller sees.
        /// </summary>
        public List<PptLanguage> GetChosenLanguages(IUserSettingsManagerPpt userSettingsPpt)
        {
            // Null means never loaded or cleared. An empty list is a valid cached value and is not
            // reloaded.
            if (_chosenLanguages == null)
            {
                var chosenLanguagesIds = userSettingsPpt.ChosenLanguagesIds;
                var chosenLanguages = TryGetLanguages(chosenLanguagesIds);
                _chosenLanguages = chosenLanguages;
            }
            return _chosenLanguages;
        }

        /// <summary>
        /// Linear search over the catalogue by Id, which builds the catalogue first if it is empty.
        /// First throws InvalidOperationException when no entry has that id, so callers must pass
        /// an id taken from this catalogue; TryGetLanguages, by contrast, skips unknown ids.
        /// </summary>
        public PptLanguage GetPptLanguageFromLanguageId(string pptLanguageId)
        {
            return AllLanguages
                .First(l => l.Id == pptLanguageId);
        }

        /// <summary>
        /// Applies the language to every slide of the active presentation, then sets the
        /// presentation default and moves the language to the front of the chosen list. A failure
        /// on one slide is logged and warned about, and the loop goes on to the next slide. The
        /// default-language update still runs after failures, but the success notification and
        /// usage count are skipped. pptLanguage must already be in the chosen list, because
        /// UpdateDefaultLanguage looks it up there.
        /// </summary>
        public void ChangeLanguage(PptLanguage pptLanguage, ICustomUiUpdater customUiUpdater, IUserSettingsManagerPpt userSettingsPpt)
        {
            // Stays true only if no slide threw. It gates the notification and the usage record
            // below.
            var success = true;
            // PowerPoint collections are 1-based, so the index runs from 1 through Count
            // inclusive. Count is re-read on every pass.
            for (var index = 1; index <= ConstantsPpt.Instance.ActivePresentation.Slides.Count; index++)
            {
                try
                {
                    // An exception from any shape aborts only the rest of this slide. Shapes
                    // already processed on it keep the new language.
                    var slide = ConstantsPpt.Instance.ActivePresentation.Slides2[index];
                    ChangeLanguage(pptLanguage.LanguageId, slide);
                }
                catch (Exception e)
                {
                    success = false;
                    // The warning gets the slide's 1-based position, which is the loop counter,
                    // together with the translation key of this feature.
                    _allSlideCheckerHelper.GetWarnNotification(Translations.CHANGE_LANGUAGE, index);
                    LogHelper.Error(e);
                }
            }

            // Set after the slide loop whether or not every slide succeeded, so the presentation
            // default changes even when some slides keep their old text language.
            ConstantsPpt.Instance.ActivePresentation.DefaultLanguageID = pptLanguage.LanguageId;
            // Moves pptLanguage to position 0 of the chosen list, saves the list and refreshes
            // dependent UI controls. This also runs in the partial-failure case.
            UpdateDefaultLanguage(pptLanguage, customUiUpdater, userSettingsPpt);
            if (success)
            {
                // The description fills the placeholder of the translated text. The notification
                // is raised once per call, not once per slide.
                _notificationManager.AddNotification(new Notification(
                        string.Format(Translations.NOTIFICATION_TEXT_THE_AUTOCORRECT_LANGUAGE_HAS_BEEN_CHANGED_TO_X_IN_THE_ENTIRE_PRESENTATION, pptLanguage.Description),
                        Translations.NOTIFICATION_TITLE_THE_AUTOCORRECT_LANGUAGE_HAS_BEEN_CHANGED_TO_X_IN_THE_ENTIRE_PRESENTATION,
                        NotificationType.Warning,
                        ImageSource.LanguageChange),
                    true);
                // Records one use of the feature under this key, and only after an error-free run.
                FeatureUsageHelper.Update("PPT.LANGUAGE.CHANGE", 1);
            }
        }

        /// <summary>
        /// Processes the slide's own shapes first and then the shapes on its notes page, so speaker
        /// notes get the same language. Nothing is caught here: a throw from ProcessShape leaves
        /// the remaining shapes of the slide unchanged and propagates to the caller. For the
        /// whole-presentation overload, that caller is its per-slide catch.
        /// </summary>
        public void ChangeLanguage(MsoLanguageID languageId, IPptSlide slide)
        {
            for (var index = 1; index <= slide.Shapes.Count; index++)
            {
                var shape = slide.Shapes[index];
                // InteropShape unwraps the wrapper item to the PowerPoint interop Shape that the
                // handlers below work on.
                ProcessShape(languageId, shape.InteropShape);
            }

            // The notes page has its own Shapes collection, separate from slide.Shapes, so it
            // needs a second loop.
            for (var index = 1; index <= slide.NotesPage.Shapes.Count; index++)
            {
                var shape = slide.NotesPage.Shapes[index];
                ProcessShape(languageId, shape.InteropShape);
            }
        }

        /// <summary>
        /// Returns the language of the first qualifying shape. A top-level shape with a text frame
        /// reports its whole TextRange language, except that empty shapes sized to fit their text
        /// are skipped. A group reports the language of its first item that has a text frame. If
        /// nothing qualifies, including a slide with no shapes, the result is EnglishUS. Example:
        /// shapes [picture, empty fit-to-text box, title with text] give: the picture has no frame
        /// and is not a group, the box is skipped, and the title's LanguageID is returned.
        /// </summary>
        public MsoLanguageID GetLanguage(Slide slide)
        {
            // Shapes are examined in collection order, and the loop stops at the first one that
            // yields a language.
            for (var index = 1; index <= slide.Shapes.Count; index++)
            {
                var shape = slide.Shapes[index];
                if (shape.HasTextFrame())
                {
                    // ReSharper disable once ComplexConditionExpression
                    if (!shape.HasText() && shape.TextFrame2.AutoSize == MsoAutoSize.msoAutoSizeShapeToFitText)
                    {
                        continue;
                    }

                    // Only this first qualifying shape is inspected. A range holding runs in
                    // several languages is not examined run by run.
                    return shape.TextFrame.TextRange.LanguageID;
                }

                // Reached only for shapes without a text frame, because a text-frame shape has
                // either continued or returned above. Only the top level of the group is scanned,
                // and a group with no text-frame items falls through to the next shape. Unlike the
                // top-level check, an empty fit-to-text item is not skipped here.
                if (shape.IsGroup())
                {
                    for (var i = 1; i <= shape.GroupItems.Count; i++)
                    {
                        if (shape.GroupItems[i].HasTextFrame())
                        {
                            return shape.GroupItems[i].TextFrame.TextRange.LanguageID;
                        }
                    }
                }
            }
            // Fallback used when no shape on the slide qualifies.
            return MsoLanguageID.msoLanguageIDEnglishUS;
        }

        /// <summary>
        /// Calls GetChosenLanguages first so the chosen list is loaded from settings before the
        /// ordering is built from it. The ordering is cached: once built, it is returned unchanged
        /// even if the chosen list has been reordered since, until UpdateOrderedLanguages runs or
        /// OnLanguageChanged clears it.
        /// </summary>
        public List<PptLanguage> GetOrderedLanguages(IUserSettingsManagerPpt userSettingsPpt)
        {
            var chosenLanguages = GetChosenLanguages(userSettingsPpt);

            if (_orderedLanguages == null)
            {
                // Building the ordering also writes the chosen ids back to settings through
                // UpdateUserSettingsPpt. A settings list that held unknown ids is therefore saved
                // without them.
                UpdateOrderedLanguages(chosenLanguages, userSettingsPpt);
            }
            return _orderedLanguages;
        }

        /// <summary>
        /// Puts the chosen entries first in their given order, then every catalogue entry not
        /// chosen, in catalogue order. Example: chosen [German, French] over a catalogue sorted
        /// Afrikaans, Albanian, and so on gives [German, French, Afrikaans, Albanian, ...]. With an
        /// empty chosen list, All over no ids is true for every entry, so the result is the whole
        /// catalogue. Duplicates in chosenLanguages appear twice at the front. The chosen list
        /// becomes the cached chosen list, and its ids are saved to settings.
        /// </summary>
        public void UpdateOrderedLanguages(List<PptLanguage> chosenLanguages, IUserSettingsManagerPpt userSettingsPpt)
        {
            // The capacity is only a hint; duplicate chosen entries can make the final list longer
            // than the catalogue.
            var orderedLanguages = new List<PptLanguage>(AllLanguages.Count);

            // The ids are collected separately so the second pass compares by Id rather than by
            // object reference. Each check scans this list, so the work grows as chosen count
            // times catalogue size.
            var chosenLanguagesIs = new List<string>();
            foreach (var pptLanguage in chosenLanguages)
            {
                orderedLanguages.Add(pptLanguage);
                chosenLanguagesIs.Add(pptLanguage.Id);
            }

            // AllLanguages is already sorted by description, so the tail of unchosen entries
            // inherits that order.
            foreach (var allLanguage in AllLanguages)
            {
                if (chosenLanguagesIs.All(s => s != allLanguage.Id))
                {
                    orderedLanguages.Add(allLanguage);
                }
            }

            // Replaced just before settings are written, so the cached ordering and the cached
            // chosen list change together.
            _orderedLanguages = orderedLanguages;
            UpdateUserSettingsPpt(chosenLanguages, userSettingsPpt);
        }

        /// <summary>
        /// Built on first access and reused until OnLanguageChanged sets the field to null. Each
        /// entry takes an Office language id, a translated description, an image base name and its
        /// file extension, and several entries share an image name. Descriptions are read from
        /// Translations at build time, which is why the list must be rebuilt after a UI language
        /// change. OrderBy sorts by those translated strings with the default culture-sensitive
        /// string comparison, so the order differs between UI languages. Ids from settings and from
        /// callers are matched against this list.
        /// </summary>
        public List<PptLanguage> AllLanguages => _allLanguages ?? (_allLanguages = new List<PptLanguage>
        {
            new PptLanguage(MsoLanguageID.msoLanguageIDAfrikaans,         Translations.LANGUAGE_DESCRIPTION_AFRIKAANS                 , "south_africa"                  , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDAlbanian,          Translations.LANGUAGE_DESCRIPTION_ALBANIAN                  , "albania"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDAmharic,           Translations.LANGUAGE_DESCRIPTION_AMHARIC                   , "ethiopia"                      , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDArabic,            Translations.LANGUAGE_DESCRIPTION_ARABIC                    , "saudi_arabia"                  , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDArabicAlgeria,     Translations.LANGUAGE_DESCRIPTION_ARABIC_ALGERIA            , "algeria"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDArabicBahrain,     Translations.LANGUAGE_DESCRIPTION_ARABIC_BAHRAIN            , "bahrain"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDArabicEgypt,       Translations.LANGUAGE_DESCRIPTION_ARABIC_EGYPT              , "egypt"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDArabicIraq,        Translations.LANGUAGE_DESCRIPTION_ARABIC_IRAQ               , "iraq"                          , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDArabicJordan,      Translations.LANGUAGE_DESCRIPTION_ARABIC_JORDAN             , "jordan"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDArabicKuwait,      Translations.LANGUAGE_DESCRIPTION_ARABIC_KUWAIT             , "kuwait"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDArabicLebanon,     Translations.LANGUAGE_DESCRIPTION_ARABIC_LEBANON            , "lebanon"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDArabicLibya,       Translations.LANGUAGE_DESCRIPTION_ARABIC_LIBYA              , "lybia"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDArabicMorocco,     Translations.LANGUAGE_DESCRIPTION_ARABIC_MOROCCO            , "morocco"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDArabicOman,        Translations.LANGUAGE_DESCRIPTION_ARABIC_OMAN               , "oman"                          , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDArabicQatar,       Translations.LANGUAGE_DESCRIPTION_ARABIC_QATAR              , "qatar"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDArabicSyria,       Translations.LANGUAGE_DESCRIPTION_ARABIC_SYRIA              , "syria"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDArabicTunisia,     Translations.LANGUAGE_DESCRIPTION_ARABIC_TUNISIA            , "tunisia"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDArabicUAE,         Translations.LANGUAGE_DESCRIPTION_ARABIC_UAE                , "united_arab_emirates"          , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDArabicYemen,       Translations.LANGUAGE_DESCRIPTION_ARABIC_YEMEN              , "yemen"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDArmenian,          Translations.LANGUAGE_DESCRIPTION_ARMENIAN                  , "armenia"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDAssamese,          Translations.LANGUAGE_DESCRIPTION_ASSAMESE                  , "india"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDAzeriCyrillic,     Translations.LANGUAGE_DESCRIPTION_AZERI_CYRILLIC            , "azerbaijan"                    , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDAzeriLatin,        Translations.LANGUAGE_DESCRIPTION_AZERI_LATIN               , "azerbaijan"                    , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDBasque,            Translations.LANGUAGE_DESCRIPTION_BASQUE                    , "basque_country"                , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDBelgianDutch,      Translations.LANGUAGE_DESCRIPTION_BELGIAN_DUTCH             , "belgium"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDBelgianFrench,     Translations.LANGUAGE_DESCRIPTION_BELGIAN_FRENCH            , "belgium"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDBengali,           Translations.LANGUAGE_DESCRIPTION_BENGALI                   , "india"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDBosnian,           Translations.LANGUAGE_DESCRIPTION_BOSNIAN                   , "bosnia_and_herzegovina"        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDBosnianBosniaHerzegovinaCyrillic,Translations.LANGUAGE_DESCRIPTION_BOSNIAN_BOSNIA_HERZEGOVINA_CYRILLIC, "bosnia_and_herzegovina", ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDBosnianBosniaHerzegovinaLatin,Translations.LANGUAGE_DESCRIPTION_BOSNIAN_BOSNIA_HERZEGOVINA_LATIN, "bosnia_and_herzegovina"        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDBrazilianPortuguese, Translations.LANGUAGE_DESCRIPTION_BRAZILIAN_PORTUGUESE        , "brazil"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDBulgarian,         Translations.LANGUAGE_DESCRIPTION_BULGARIAN                 , "bulgaria"                      , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDBurmese,           Translations.LANGUAGE_DESCRIPTION_BURMESE                   , "myanmar"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDByelorussian,      Translations.LANGUAGE_DESCRIPTION_BYELORUSSIAN              , "belarus"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDCatalan,           Translations.LANGUAGE_DESCRIPTION_CATALAN                   , "spain"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDCherokee,          Translations.LANGUAGE_DESCRIPTION_CHEROKEE                  , "united_states_of_america"     , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDChineseHongKongSAR,Translations.LANGUAGE_DESCRIPTION_CHINESE_HONG_KONG_SAR     , "people_s_republic_of_china"   , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDChineseMacaoSAR,   Translations.LANGUAGE_DESCRIPTION_CHINESE_MACAO_SAR        , "people_s_republic_of_china"   , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDChineseSingapore,  Translations.LANGUAGE_DESCRIPTION_CHINESE_SINGAPORE         , "singapore"                     , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDCroatian,          Translations.LANGUAGE_DESCRIPTION_CROATIAN                  , "croatia"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDCzech,             Translations.LANGUAGE_DESCRIPTION_CZECH                     , "czech_republic"                , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDDanish,            Translations.LANGUAGE_DESCRIPTION_DANISH                    , "denmark"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDDivehi,            Translations.LANGUAGE_DESCRIPTION_DIVEHI                    , "maldives"                      , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDDutch,             Translations.LANGUAGE_DESCRIPTION_DUTCH                     , "netherlands"                   , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDEdo,               Translations.LANGUAGE_DESCRIPTION_EDO                       , "nigeria"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDEnglishAUS,        Translations.LANGUAGE_DESCRIPTION_ENGLISH_AUS               , "australia"                     , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDEnglishBelize,     Translations.LANGUAGE_DESCRIPTION_ENGLISH_BELIZE            , "belize"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDEnglishCanadian,   Translations.LANGUAGE_DESCRIPTION_ENGLISH_CANADIAN          , "canada"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDEnglishIndonesia,  Translations.LANGUAGE_DESCRIPTION_ENGLISH_INDONESIA         , "indonesia"                     , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDEnglishIreland,    Translations.LANGUAGE_DESCRIPTION_ENGLISH_IRELAND           , "ireland"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDEnglishJamaica,    Translations.LANGUAGE_DESCRIPTION_ENGLISH_JAMAICA           , "jamaica"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDEnglishNewZealand, Translations.LANGUAGE_DESCRIPTION_ENGLISH_NEW_ZEALAND      , "new_zealand"                   , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDEnglishPhilippines,Translations.LANGUAGE_DESCRIPTION_ENGLISH_PHILIPPINES       , "philippines"                   , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDEnglishSouthAfrica,Translations.LANGUAGE_DESCRIPTION_ENGLISH_SOUTH_AFRICA      , "south_africa"                  , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDEnglishTrinidadTobago,Translations.LANGUAGE_DESCRIPTION_ENGLISH_TRINIDAD_TOBAGO,"trinidad_and_tobago"            , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDEnglishUK,         Translations.LANGUAGE_DESCRIPTION_ENGLISH_UK                , "united_kingdom"                , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDEnglishUS,         Translations.LANGUAGE_DESCRIPTION_ENGLISH_US                , "united_states_of_america"     , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDEnglishZimbabwe,   Translations.LANGUAGE_DESCRIPTION_ENGLISH_ZIMBABWE          , "zimbabwe"                      , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDEstonian,          Translations.LANGUAGE_DESCRIPTION_ESTONIAN                  , "estonia"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDFaeroese,          Translations.LANGUAGE_DESCRIPTION_FAEROESE                  , "faroe_islands"                 , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDFarsi,             Translations.LANGUAGE_DESCRIPTION_FARSI                     , "iran"                          , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDFilipino,          Translations.LANGUAGE_DESCRIPTION_FILIPINO                  , "philippines"                   , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDFinnish,           Translations.LANGUAGE_DESCRIPTION_FINNISH                   , "finland"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDFrench,            Translations.LANGUAGE_DESCRIPTION_FRENCH                    , "france"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDFrenchCameroon,    Translations.LANGUAGE_DESCRIPTION_FRENCH_CAMEROON           , "cameroon"                      , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDFrenchCanadian,    Translations.LANGUAGE_DESCRIPTION_FRENCH_CANADIAN           , "canada"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDFrenchCotedIvoire, Translations.LANGUAGE_DESCRIPTION_FRENCH_COTE_D_IVOIRE      , "ivory_coast"                   , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDFrenchHaiti,       Translations.LANGUAGE_DESCRIPTION_FRENCH_HAITI              , "haiti"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDFrenchLuxembourg,  Translations.LANGUAGE_DESCRIPTION_FRENCH_LUXEMBOURG         , "luxembourg"                    , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDFrenchMali,        Translations.LANGUAGE_DESCRIPTION_FRENCH_MALI               , "mali"                          , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDFrenchMonaco,      Translations.LANGUAGE_DESCRIPTION_FRENCH_MONACO             , "monaco"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDFrenchMorocco,     Translations.LANGUAGE_DESCRIPTION_FRENCH_MOROCCO            , "morocco"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDFrenchReunion,     Translations.LANGUAGE_DESCRIPTION_FRENCH_REUNION            , "france"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDFrenchSenegal,     Translations.LANGUAGE_DESCRIPTION_FRENCH_SENEGAL            , "senegal"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDFrenchWestIndies,  Translations.LANGUAGE_DESCRIPTION_FRENCH_WEST_INDIES        , "france"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDFrenchCongoDRC,    Translations.LANGUAGE_DESCRIPTION_FRENCH_CONGO_DRC          , "democratic_republic_of_congo"  , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDFrisianNetherlands,Translations.LANGUAGE_DESCRIPTION_FRISIAN_NETHERLANDS      , "netherlands"                   , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDFulfulde,          Translations.LANGUAGE_DESCRIPTION_FULFULDE                  , "senegal"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDGaelicIrish,       Translations.LANGUAGE_DESCRIPTION_GAELIC_IRELAND            , "ireland"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDGaelicScottish,    Translations.LANGUAGE_DESCRIPTION_GAELIC_SCOTLAND           , "scotland"                      , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDGalician,          Translations.LANGUAGE_DESCRIPTION_GALICIAN                  , "spain"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDGeorgian,          Translations.LANGUAGE_DESCRIPTION_GEORGIAN                  , "georgia"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDGerman,            Translations.LANGUAGE_DESCRIPTION_GERMAN                    , "germany"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDGermanAustria,     Translations.LANGUAGE_DESCRIPTION_GERMAN_AUSTRIA            , "austria"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDGermanLiechtenstein,Translations.LANGUAGE_DESCRIPTION_GERMAN_LIECHTENSTEIN   , "liechtenstein"                 , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDGermanLuxembourg,  Translations.LANGUAGE_DESCRIPTION_GERMAN_LUXEMBOURG         , "luxembourg"                    , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDGreek,             Translations.LANGUAGE_DESCRIPTION_GREEK                     , "greece"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDGuarani,           Translations.LANGUAGE_DESCRIPTION_GUARANI                   , "paraguay"                      , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDGujarati,          Translations.LANGUAGE_DESCRIPTION_GUJARATI                  , "india"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDHausa,             Translations.LANGUAGE_DESCRIPTION_HAUSA                     , "niger"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDHawaiian,          Translations.LANGUAGE_DESCRIPTION_HAWAIIAN                  , "united_states_of_america"     , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDHebrew,            Translations.LANGUAGE_DESCRIPTION_HEBREW                    , "israël"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDHindi,             Translations.LANGUAGE_DESCRIPTION_HINDI                     , "india"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDHungarian,         Translations.LANGUAGE_DESCRIPTION_HUNGARIAN                 , "hungary"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDIbibio,            Translations.LANGUAGE_DESCRIPTION_IBIBIO                    , "nigeria"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDIcelandic,         Translations.LANGUAGE_DESCRIPTION_ICELANDIC                 , "iceland"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDIgbo,              Translations.LANGUAGE_DESCRIPTION_IGBO                      , "nigeria"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDIndonesian,        Translations.LANGUAGE_DESCRIPTION_INDONESIAN                , "indonesia"                     , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDInuktitut,         Translations.LANGUAGE_DESCRIPTION_INUKTITUT                 , "denmark"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDItalian,           Translations.LANGUAGE_DESCRIPTION_ITALIAN                   , "italy"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDJapanese,          Translations.LANGUAGE_DESCRIPTION_JAPANESE                  , "japan"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDKannada,           Translations.LANGUAGE_DESCRIPTION_KANNADA                   , "india"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDKanuri,            Translations.LANGUAGE_DESCRIPTION_KANURI                    , "nigeria"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDKashmiri,          Translations.LANGUAGE_DESCRIPTION_KASHMIRI                  , "india"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDKashmiriDevanagari,Translations.LANGUAGE_DESCRIPTION_KASHMIRI_DEVANAGARI       , "india"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDKazakh,            Translations.LANGUAGE_DESCRIPTION_KAZAKH                    , "kazakhstan"                    , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDKhmer,             Translations.LANGUAGE_DESCRIPTION_KHMER                     , "cambodia"                      , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDKyrghyz,           Translations.LANGUAGE_DESCRIPTION_KYRGHYZ                   , "kyrgyztan"                     , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDKonkani,           Translations.LANGUAGE_DESCRIPTION_KONKANI                   , "india"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDKorean,            Translations.LANGUAGE_DESCRIPTION_KOREAN                    , "south_korea"                   , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDLao,               Translations.LANGUAGE_DESCRIPTION_LAO                       , "laos"                          , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDLatin,             Translations.LANGUAGE_DESCRIPTION_LATIN                     , "italy"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDLatvian,           Translations.LANGUAGE_DESCRIPTION_LATVIAN                   , "latvia"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDLithuanian,        Translations.LANGUAGE_DESCRIPTION_LITHUANIAN                , "lithuania"                     , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDMacedonianFYROM,   Translations.LANGUAGE_DESCRIPTION_MACEDONIAN_FYROM          , "macedonia"                     , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDMalayalam,         Translations.LANGUAGE_DESCRIPTION_MALAYALAM                 , "india"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDMalayBruneiDarussalam,Translations.LANGUAGE_DESCRIPTION_MALAY_BRUNEI_DARUSSALAM,"brunei"                      , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDMalaysian,         Translations.LANGUAGE_DESCRIPTION_MALAYSIAN                 , "malaysia"                      , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDMaltese,           Translations.LANGUAGE_DESCRIPTION_MALTESE                   , "malta"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDManipuri,          Translations.LANGUAGE_DESCRIPTION_MANIPURI                  , "india"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDMaori,             Translations.LANGUAGE_DESCRIPTION_MAORI                     , "new_zealand"                   , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDMarathi,           Translations.LANGUAGE_DESCRIPTION_MARATHI                   , "india"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDMexicanSpanish,    Translations.LANGUAGE_DESCRIPTION_MEXICAN_SPANISH           , "mexico"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDMongolian,         Translations.LANGUAGE_DESCRIPTION_MONGOLIAN                 , "mongolia"                      , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDNepali,            Translations.LANGUAGE_DESCRIPTION_NEPALI                    , "nepal"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDNorwegianBokmol,   Translations.LANGUAGE_DESCRIPTION_NORWEGIAN_BOKMOL           , "norway"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDNorwegianNynorsk,  Translations.LANGUAGE_DESCRIPTION_NORWEGIAN_NYNORSK          , "norway"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDOriya,             Translations.LANGUAGE_DESCRIPTION_ORIYA                     , "india"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDOromo,             Translations.LANGUAGE_DESCRIPTION_OROMO                     , "ethiopia"                      , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDPashto,            Translations.LANGUAGE_DESCRIPTION_PASHTO                    , "afghanistan"                   , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDPolish,            Translations.LANGUAGE_DESCRIPTION_POLISH                    , "poland"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDPortuguese,        Translations.LANGUAGE_DESCRIPTION_PORTUGUESE                , "portugal"                      , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDPunjabi,           Translations.LANGUAGE_DESCRIPTION_PUNJABI                   , "india"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDQuechuaBolivia,    Translations.LANGUAGE_DESCRIPTION_QUECHUA_BOLIVIA           , "bolivia"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDQuechuaEcuador,    Translations.LANGUAGE_DESCRIPTION_QUECHUA_ECUADOR           , "ecuador"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDQuechuaPeru,       Translations.LANGUAGE_DESCRIPTION_QUECHUA_PERU              , "peru"                          , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDRhaetoRomanic,     Translations.LANGUAGE_DESCRIPTION_RHAETO_ROMANIC            , "switzerland"                   , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDRomanian,          Translations.LANGUAGE_DESCRIPTION_ROMANIAN                  , "romania"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDRomanianMoldova,   Translations.LANGUAGE_DESCRIPTION_ROMANIAN_MOLDOVA          , "romania"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDRussian,           Translations.LANGUAGE_DESCRIPTION_RUSSIAN                   , "russia"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDRussianMoldova,    Translations.LANGUAGE_DESCRIPTION_RUSSIAN_MOLDOVA           , "moldova"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSamiLappish,       Translations.LANGUAGE_DESCRIPTION_SAMI_LAPPISH              , "finland"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSanskrit,          Translations.LANGUAGE_DESCRIPTION_SANSKRIT                  , "india"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSepedi,            Translations.LANGUAGE_DESCRIPTION_SEPEDI                    , "south_africa"                  , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSerbianBosniaHerzegovinaCyrillic,Translations.LANGUAGE_DESCRIPTION_SERBIAN_BOSNIA_HERZEGOVINA_CYRILLIC,"bosnia_and_herzegovina",".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSerbianBosniaHerzegovinaLatin,Translations.LANGUAGE_DESCRIPTION_SERBIAN_BOSNIA_HERZEGOVINA_LATIN, "bosnia_and_herzegovina", ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSerbianCyrillic,   Translations.LANGUAGE_DESCRIPTION_SERBIAN_CYRILLIC             , "serbia"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSerbianLatin,      Translations.LANGUAGE_DESCRIPTION_SERBIAN_LATIN                , "serbia"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSesotho,           Translations.LANGUAGE_DESCRIPTION_SESOTHO                   , "south_africa"                  , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSimplifiedChinese, Translations.LANGUAGE_DESCRIPTION_SIMPLIFIED_CHINESE        , "people_s_republic_of_china"   , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSindhi,            Translations.LANGUAGE_DESCRIPTION_SINDHI                    , "india"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSindhiPakistan,    Translations.LANGUAGE_DESCRIPTION_SINDHI_PAKISTAN           , "pakistan"                      , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSinhalese,         Translations.LANGUAGE_DESCRIPTION_SINHALESE                 , "sri_lanka"                     , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSlovak,            Translations.LANGUAGE_DESCRIPTION_SLOVAK                    , "slovakia"                      , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSlovenian,         Translations.LANGUAGE_DESCRIPTION_SLOVENIAN                 , "slovenia"                      , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSomali,            Translations.LANGUAGE_DESCRIPTION_SOMALI                    , "somalia"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSorbian,           Translations.LANGUAGE_DESCRIPTION_SORBIAN                   , "germany"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSpanish,           Translations.LANGUAGE_DESCRIPTION_SPANISH                   , "spain"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSpanishArgentina,  Translations.LANGUAGE_DESCRIPTION_SPANISH_ARGENTINA         , "argentina"                     , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSpanishBolivia,    Translations.LANGUAGE_DESCRIPTION_SPANISH_BOLIVIA           , "bolivia"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSpanishChile,      Translations.LANGUAGE_DESCRIPTION_SPANISH_CHILE             , "chile"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSpanishColombia,   Translations.LANGUAGE_DESCRIPTION_SPANISH_COLOMBIA          , "colombia"                      , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSpanishCostaRica,  Translations.LANGUAGE_DESCRIPTION_SPANISH_COSTA_RICA        , "costa_rica"                    , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSpanishDominicanRepublic,Translations.LANGUAGE_DESCRIPTION_SPANISH_DOMINICAN_REPUBLIC, "dominican_republic"     , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSpanishEcuador,    Translations.LANGUAGE_DESCRIPTION_SPANISH_ECUADOR           , "ecuador"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSpanishElSalvador, Translations.LANGUAGE_DESCRIPTION_SPANISH_EL_SALVADOR       , "el_salvador"                   , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSpanishGuatemala,  Translations.LANGUAGE_DESCRIPTION_SPANISH_GUATEMALA         , "guatemala"                     , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSpanishHonduras,   Translations.LANGUAGE_DESCRIPTION_SPANISH_HONDURAS          , "honduras"                      , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSpanishModernSort, Translations.LANGUAGE_DESCRIPTION_SPANISH_MODERN_SORT        , "spain"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSpanishNicaragua,  Translations.LANGUAGE_DESCRIPTION_SPANISH_NICARAGUA         , "nicaragua"                     , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSpanishPanama,     Translations.LANGUAGE_DESCRIPTION_SPANISH_PANAMA            , "panama"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSpanishParaguay,   Translations.LANGUAGE_DESCRIPTION_SPANISH_PARAGUAY          , "paraguay"                      , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSpanishPeru,       Translations.LANGUAGE_DESCRIPTION_SPANISH_PERU              , "peru"                          , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSpanishPuertoRico, Translations.LANGUAGE_DESCRIPTION_SPANISH_PUERTO_RICO        , "puerto_rico"                   , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSpanishUruguay,    Translations.LANGUAGE_DESCRIPTION_SPANISH_URUGUAY           , "uruguay"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSpanishVenezuela,  Translations.LANGUAGE_DESCRIPTION_SPANISH_VENEZUELA         , "venezuela"                     , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSwahili,           Translations.LANGUAGE_DESCRIPTION_SWAHILI                   , "tanzania"                      , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSwedish,           Translations.LANGUAGE_DESCRIPTION_SWEDISH                   , "sweden"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSwedishFinland,    Translations.LANGUAGE_DESCRIPTION_SWEDISH_FINLAND           , "sweden"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSwissFrench,       Translations.LANGUAGE_DESCRIPTION_SWISS_FRENCH              , "switzerland"                   , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSwissGerman,       Translations.LANGUAGE_DESCRIPTION_SWISS_GERMAN              , "switzerland"                   , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSwissItalian,      Translations.LANGUAGE_DESCRIPTION_SWISS_ITALIAN             , "switzerland"                   , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDSyriac,            Translations.LANGUAGE_DESCRIPTION_SYRIAC                    , "syria"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDTajik,             Translations.LANGUAGE_DESCRIPTION_TAJIK                     , "tajikistan"                    , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDTamazight,         Translations.LANGUAGE_DESCRIPTION_TAMAZIGHT                 , "algeria"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDTamazightLatin,    Translations.LANGUAGE_DESCRIPTION_TAMAZIGHT_LATIN           , "algeria"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDTamil,             Translations.LANGUAGE_DESCRIPTION_TAMIL                     , "sri_lanka"                     , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDTatar,             Translations.LANGUAGE_DESCRIPTION_TATAR                     , "russia"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDTelugu,            Translations.LANGUAGE_DESCRIPTION_TELUGU                    , "india"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDThai,              Translations.LANGUAGE_DESCRIPTION_THAI                      , "thailand"                      , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDTibetan,           Translations.LANGUAGE_DESCRIPTION_TIBETAN                   , "tibet"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDTigrignaEritrea,   Translations.LANGUAGE_DESCRIPTION_TIGRIGNA_ERITREA          , "eritrea"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDTigrignaEthiopic,  Translations.LANGUAGE_DESCRIPTION_TIGRIGNA_ETHIOPIC         , "ethiopia"                      , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDTraditionalChinese,Translations.LANGUAGE_DESCRIPTION_TRADITIONAL_CHINESE       , "people_s_republic_of_china"   , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDTsonga,            Translations.LANGUAGE_DESCRIPTION_TSONGA                    , "south_africa"                  , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDTswana,            Translations.LANGUAGE_DESCRIPTION_TSWANA                    , "botswana"                      , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDTurkish,           Translations.LANGUAGE_DESCRIPTION_TURKISH                   , "turkey"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDTurkmen,           Translations.LANGUAGE_DESCRIPTION_TURKMEN                   , "turkmenistan"                  , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDUkrainian,         Translations.LANGUAGE_DESCRIPTION_UKRAINIAN                 , "ukraine"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDUrdu,              Translations.LANGUAGE_DESCRIPTION_URDU                      , "pakistan"                      , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDUzbekCyrillic,     Translations.LANGUAGE_DESCRIPTION_UZBEK_CYRILLIC            , "uzbekistan"                    , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDUzbekLatin,        Translations.LANGUAGE_DESCRIPTION_UZBEK_LATIN               , "uzbekistan"                    , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDVenda,             Translations.LANGUAGE_DESCRIPTION_VENDA                     , "south_africa"                  , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDVietnamese,        Translations.LANGUAGE_DESCRIPTION_VIETNAMESE                , "vietnam"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDWelsh,             Translations.LANGUAGE_DESCRIPTION_WELSH                     , "wales"                         , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDXhosa,             Translations.LANGUAGE_DESCRIPTION_XHOSA                     , "south_africa"                  , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDYi,                Translations.LANGUAGE_DESCRIPTION_YI                        , "people_s_republic_of_china"   , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDYiddish,           Translations.LANGUAGE_DESCRIPTION_YIDDISH                   , "israël"                        , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDYoruba,            Translations.LANGUAGE_DESCRIPTION_YORUBA                    , "nigeria"                       , ".png"),
            new PptLanguage(MsoLanguageID.msoLanguageIDZulu,              Translations.LANGUAGE_DESCRIPTION_ZULU                      , "south_africa"                  , ".png"),
        }.OrderBy(l => l.Description).ToList());

        /// <summary>
        /// The message content is unused; its arrival alone clears the caches. On the next reads
        /// the catalogue is rebuilt with new translations, chosen ids are reloaded from settings
        /// and the ordering is rebuilt. Lists handed out earlier are not touched and keep their old
        /// descriptions.
        /// </summary>
        private void OnLanguageChanged(LanguageChanged obj)
        {
            // All three caches are cleared together because the ordering and chosen lists hold
            // entries from the old catalogue. Keeping either one would mix old and new
            // descriptions.
            _allLanguages = null;
            _orderedLanguages = null;
            _chosenLanguages = null;
        }

        /// <summary>
        /// Maps stored ids to catalogue entries in stored order. Ids with no match are silently
        /// dropped, and a repeated id produces a repeated entry. Example: for ids [a, b] where only
        /// b is in the catalogue, the result has one entry. The argument must not be null, since
        /// foreach over null throws.
        /// </summary>
        private List<PptLanguage> TryGetLanguages(List<string> languages)
        {
            var pptLanguages = new List<PptLanguage>();
            foreach (var language in languages)
            {
                // FirstOrDefault gives null for an unknown id, and the check below turns that into
                // a skip instead of an exception.
                var pptLanguage = AllLanguages.FirstOrDefault(l => l.Id == language);
                if (pptLanguage != null)
                {
                    pptLanguages.Add(pptLanguage);
                }
            }
            return pptLanguages;
        }

        /// <summary>
        /// Moves pptLanguage to the front of the cached chosen list in place and keeps the relative
        /// order of the other entries. FindIndex returns -1 when the language is not in the list,
        /// and indexing with -1 throws ArgumentOutOfRangeException, so the language must already be
        /// chosen.
        /// </summary>
        private void UpdateDefaultLanguage(PptLanguage pptLanguage, ICustomUiUpdater customUiUpdater, IUserSettingsManagerPpt userSettingsPpt)
        {
            var chosenLanguages = GetChosenLanguages(userSettingsPpt);
            var indexOf = chosenLanguages.FindIndex(p => p.Id == pptLanguage.Id);
            // The insert shifts every item right by one, so the original entry now sits at indexOf
            // + 1. Example: [French, German, Dutch] with Dutch gives indexOf 2; the insert makes
            // [Dutch, French, German, Dutch], and RemoveAt(3) leaves [Dutch, French, German]. If
            // the language is already first, indexOf is 0: a copy is inserted and RemoveAt(1)
            // removes it, leaving the list as it was.
            chosenLanguages.Insert(0, chosenLanguages[indexOf]);
            chosenLanguages.RemoveAt(indexOf + 1);
            // This passes the same instance that is cached, so its effect is to save the new id
            // order to settings. The ordered list is not rebuilt here.
            UpdateUserSettingsPpt(chosenLanguages, userSettingsPpt);
            // Asks the UI updater to refresh controls that implement these support interfaces, so
            // their visibility and images are queried again after the reorder.
            customUiUpdater.InvalidateControlsWithSupport<ISupportGetVisible>();
            customUiUpdater.InvalidateControlsWithSupport<ISupportGetImage>();
        }

        /// <summary>
        /// Tries the specialised handlers in a fixed order. Each returns true when it recognised
        /// the shape, and the first one that does ends the chain, so a shape is handled by at most
        /// one of them. Only shapes none of them claimed reach the regular text-frame handler.
        /// </summary>
        private static void ProcessShape(MsoLanguageID languageId, Shape shape)
        {
            if (ManageInSmartArt(languageId, shape))
            {
                return;
            }

            if (ManageInTables(languageId, shape))
            {
                return;
            }

            if (ManageInCharts(languageId, shape))
            {
                return;
            }

            if (ManageInGroups(languageId, shape))
            {
                return;
            }

            ManageInRegularShape(languageId, shape);
            // This release call is reached only on the fallback path; the early returns above
            // leave before it.
            PuCommon.Model.Helpers.ComHelpers.ReleaseComObject(shape);
        }

        /// <summary>
        /// Sets the language of the whole TextRange of a shape that has a text frame. Shapes
        /// without a text frame are left untouched.
        /// </summary>
        private static void ManageInRegularShape(MsoLanguageID languageId, Shape shape)
        {
            if (shape.HasTextFrame())
            {
                // Empty shapes that grow to fit their text are left as they are. The same test in
                // GetLanguage keeps reading and writing consistent about which shapes count.
                if (!shape.HasText() && shape.TextFrame2.AutoSize == MsoAutoSize.msoAutoSizeShapeToFitText)
                {
                    return;
                }

                // 3.1.0 Cannot change the language of the MS Outlook Object
                // ref https://superuser.com/questions/1107030/cannot-change-the-language-of-the-ms-outlook-object
                // At the moment does nothing
                try
                {
                    // Any exception from this assignment is swallowed, so one shape that refuses
                    // the change does not abort the rest of the slide.
                    shape.TextFrame.TextRange.LanguageID = languageId;
                }
                catch (Exception)
                {
                    // ignored
                }
            }
        }

        /// <summary>
        /// Claims every group and returns true even when no item has a text frame, so a group never
        /// falls through to the regular handler. Each item with a text frame gets its whole
        /// TextRange set. Failures are swallowed item by item, so the other items still change.
        /// Unlike the regular handler, empty fit-to-text items are not skipped.
        /// </summary>
        private static bool ManageInGroups(MsoLanguageID languageId, Shape shape)
        {
            if (!shape.IsGroup())
            {
                return false;
            }

            // GroupItems is 1-based. Groups nested inside are not descended into.
            for (var i = 1; i <= shape.GroupItems.Count; i++)
            {
                if (shape.GroupItems[i].HasTextFrame())
                {
                    // 3.1.0 Cannot change the language of the MS Outlook Object
                    // ref https://superuser.com/questions/1107030/cannot-change-the-language-of-the-ms-outlook-object
                    // At the moment does nothing
                    try
                    {
                        shape.GroupItems[i].TextFrame.TextRange.LanguageID = languageId;
                    }
                    catch (Exception)
                    {
                        // ignored
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Sets the language of the chart title, legend, data table, and the titles of up to four
        /// axes. Only the title assignment is guarded: an exception from the legend, data table or
        /// axis steps leaves ProcessShape and ends work on that slide. Returns true for any chart,
        /// so a chart is never treated as a regular shape.
        /// </summary>
        private static bool ManageInCharts(MsoLanguageID languageId, Shape shape)
        {
            if (!shape.IsChart())
            {
                return false;
            }

            if (shape.Chart.HasTitle)
            {
                // 3.1.0 Cannot change the language of the MS Outlook Object
                // ref https://superuser.com/questions/1107030/cannot-change-the-language-of-the-ms-outlook-object
                // At the moment does nothing
                try
                {
                    shape.Chart.ChartTitle.Format.TextFrame2.TextRange.LanguageID = languageId;
                }
                catch (Exception)
                {
                    // ignored
                }
            }

            if (shape.Chart.HasLegend)
            {
                // Unlike the title above, this assignment has no catch around it.
                shape.Chart.Legend.Format.TextFrame2.TextRange.LanguageID = languageId;
            }

            if (shape.Chart.HasDataTable)
            {
                shape.Chart.DataTable.Format.TextFrame2.TextRange.LanguageID = languageId;
            }

            // Covers both axis kinds on the primary and the secondary group. Combinations a chart
            // lacks are filtered out inside the helper.
            ManageInChartsAxes(languageId, shape, XlAxisType.xlCategory, XlAxisGroup.xlPrimary);
            ManageInChartsAxes(languageId, shape, XlAxisType.xlValue, XlAxisGroup.xlPrimary);
            ManageInChartsAxes(languageId, shape, XlAxisType.xlCategory, XlAxisGroup.xlSecondary);
            ManageInChartsAxes(languageId, shape, XlAxisType.xlValue, XlAxisGroup.xlSecondary);
            // Returns true even when the chart has no title, legend, data table or axis titles, so
            // nothing further runs for it.
            return true;
        }

        /// <summary>
        /// HasAxis reports whether the axis exists. That check must come first, because asking
        /// Axes for a missing axis fails.
        /// </summary>
        private static void ManageInChartsAxes(MsoLanguageID languageId, Shape shape, XlAxisType xlAxisType, XlAxisGroup xlAxisGroup)
        {
            // The indexed HasAxis property comes back as an untyped object, hence the cast to bool
            // before it can be tested.
            if ((bool)shape.Chart.HasAxis[xlAxisType, xlAxisGroup])
            {
                // Axes is read through dynamic, so HasTitle and AxisTitle are bound at run time,
                // and a missing member throws then rather than failing at compile time.
                dynamic axes = shape.Chart.Axes(xlAxisType, xlAxisGroup);
                // Axes without a title are skipped. Tick labels are not changed by this method.
                if (axes.HasTitle)
                {
                    axes.AxisTitle.Format.TextFrame2.TextRange.LanguageID = languageId;
                }
            }
        }

        /// <summary>
        /// Visits each cell by 1-based row and column index, Rows.Count times Columns.Count cells
        /// in all, and sets the language of each cell shape that has a text frame. A 3 by 2 table
        /// visits cells (1,1) through (3,2), six in all. Nothing is caught here, so a failing cell
        /// ends work on the slide.
        /// </summary>
        private static bool ManageInTables(MsoLanguageID languageId, Shape shape)
        {
            if (!shape.IsTable())
            {
                return false;
            }

            for (var i = 1; i <= shape.Table.Rows.Count; i++)
            {
                for (var j = 1; j <= shape.Table.Columns.Count; j++)
                {
                    // Cell(i, j) is looked up twice, once for this test and once for the
                    // assignment below.
                    if (shape.Table.Cell(i, j).Shape.HasTextFrame())
                    {
                        shape.Table.Cell(i, j).Shape.TextFrame.TextRange.LanguageID = languageId;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Sets the language on every node in AllNodes through TextFrame2, with no per-node guard,
        /// so a node that throws ends work on the rest of the slide. Returns true for any SmartArt
        /// shape, which keeps it away from the later handlers.
        /// </summary>
        private static bool ManageInSmartArt(MsoLanguageID languageId, Shape shape)
        {
            if (!shape.IsSmartArt())
            {
                return false;
            }

            for (var i = 1; i <= shape.SmartArt.AllNodes.Count; i++)
            {
                shape.SmartArt.AllNodes[i].TextFrame2.TextRange.LanguageID = languageId;
            }

            return true;
        }

        /// <summary>
        /// The single write point for the chosen list: the list becomes the cache, and its ids are
        /// assigned to settings in list order. Callers that pass the cached list itself, as
        /// UpdateDefaultLanguage does, only change what is saved; other callers replace the cache.
        /// Duplicates are saved as duplicates.
        /// </summary>
        private void UpdateUserSettingsPpt(List<PptLanguage> chosenLanguages, IUserSettingsManagerPpt userSettingsPpt)
        {
            _chosenLanguages = chosenLanguages;
            // Ids are stored rather than entries, so settings stay valid when the catalogue is
            // rebuilt; TryGetLanguages maps them back on the next load.
            var chosenLanguagesIds = chosenLanguages.Select(p => p.Id).ToList();
            userSettingsPpt.ChosenLanguagesIds = chosenLanguagesIds;
        }
    }
}
