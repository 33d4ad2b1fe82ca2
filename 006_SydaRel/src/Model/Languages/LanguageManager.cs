/*
 * Sets the proofing language of all text in the active PowerPoint presentation and keeps the
 * user's list of chosen languages in most-recent-first order. ChangeLanguage walks every slide,
 * and ProcessShape hands each shape on the slide and on its notes page to the first handler that
 * claims it: SmartArt, then table, chart and group, with plain text frames as the fallback. After
 * the walk it sets the presentation's default language, moves the chosen language to the front of
 * the saved settings list, saves the settings and refreshes the custom UI controls. GetLanguage
 * reads a slide's current language from its first suitable text. GetOrderedLanguages puts the
 * user's chosen languages ahead of the rest of the lazily built, shared AllLanguages list.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers;
using SydaRel.Model.UserSettings;
using PuCommon.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PuCommon.Model.Logging;

namespace SydaRel.Model.Languages
{
    /// <summary>
    /// All members are static, so the class holds no per-instance state; the only shared state is
    /// the cached language list and the Index values written onto its entries.
    /// </summary>
    class LanguageManager
    {
        /// <summary>
        /// Null until AllLanguages is first read, then holds the one list instance that every later
        /// read returns.
        /// </summary>
        private static List<PptLanguage>? _allLanguages;

        /// <summary>
        /// Applies pptLanguage to every slide, then records it as the presentation default and as
        /// the user's most recent choice. A failure on one slide does not stop the others; it only
        /// suppresses the final success notification and usage count.
        /// </summary>
        internal static void ChangeLanguage(PptLanguage pptLanguage, ICustomUiUpdater customUiUpdater, IUserSettingsManagerPpt userSettingsPpt)
        {
            // Stays true only while every slide succeeds; any caught exception clears it, and it
            // decides below whether the success notification is shown.
            bool cancelChange = true;
            // PowerPoint collections are 1-based, so i runs from 1 to Count inclusive. Count is
            // re-read on each pass, and the same i doubles as the slide number in the warning.
            for (var i = 1; i <= ConstantsPpt.Instance.ActivePresentation!.Slides.Count; i++)
            {
                try
                {
                    // The slide is fetched inside the try, so an error while getting it is handled
                    // like an error while changing it.
                    var slide = ConstantsPpt.Instance.ActivePresentation.Slides[i];

                    // Goes to the slide-level overload, which covers the slide's shapes and its
                    // notes page shapes.
                    ChangeLanguage(pptLanguage.LanguageId, slide);

                    // Releases this loop's reference to the slide COM object once its shapes are
                    // done; the call sits after the work, so it is skipped when that work throws.
                    Marshal.ReleaseComObject(slide);
                }
                catch (Exception ex)
                {
                    // Clearing the flag here means a partial run still sets the default language
                    // below but shows no success message.
                    cancelChange = false;
                    // The warning carries the 1-based slide number i, so the user can find the
                    // slide whose text was not fully changed.
                    AllSlideCheckerHelper.GetWarnNotification(Translations.CHANGE_LANGUAGE, i);
                    LogHelper.Error(ex);
                }
            }

            // Runs whether or not any slide failed, so the default for new text always becomes the
            // chosen language.
            ConstantsPpt.Instance.ActivePresentation.DefaultLanguageID = pptLanguage.LanguageId;

            // Also runs regardless of slide failures, so the settings list and UI reflect the
            // choice even after a partial run.
            UpdateDefaultLanguage(pptLanguage, customUiUpdater, userSettingsPpt);

            if (cancelChange)
            {
                // Shown only when no slide threw. The description is substituted into the
                // translated message, and the trailing 7 is passed through to the Notification as
                // given.
                NotificationManager.AddNotification(new Notification(string.Format(Translations.NOTIFICATION_TEXT_THE_AUTOCORRECT_LANGUAGE_HAS_BEEN_CHANGED_TO_X_IN_THE_ENTIRE_PRESENTATION, pptLanguage.Description), Translations.NOTIFICATION_TITLE_THE_AUTOCORRECT_LANGUAGE_HAS_BEEN_CHANGED_TO_X_IN_THE_ENTIRE_PRESENTATION, NotificationType.Success, 7));
                // Counts one successful use of the feature; it is skipped when any slide failed.
                FeatureUsageHelper.Update("PPT.LANGUAGE.CHANGE", 1);
            }
        }

        /// <summary>
        /// Moves pptLanguage to the front of the user's ChosenLanguages list, saves the settings,
        /// and asks the custom UI to re-query visibility and images. The language must already be
        /// in that list, matched by Id.
        /// </summary>
        private static void UpdateDefaultLanguage(PptLanguage pptLanguage, ICustomUiUpdater customUiUpdater, IUserSettingsManagerPpt userSettingsPpt)
        {
            var chosenLanguages = userSettingsPpt!.ChosenLanguages;

            // FindIndex gives -1 when no entry has the same Id; indexing with -1 on the next line
            // would then throw, so a match is a precondition.
            var prev = chosenLanguages.FindIndex(p => p.Id == pptLanguage.Id);

            // Insert the found entry at the front, then remove the old copy, which has moved one
            // slot right. Example: list [A, B, C] and choosing C gives prev = 2, the insert gives
            // [C, A, B, C], and removing index 3 leaves [C, A, B]. Choosing the first entry (prev
            // = 0) gives [A, A, ...] and then removes index 1, so the list is unchanged.
            chosenLanguages.Insert(0, chosenLanguages[prev]);
            // prev + 1 and not prev, because the insert at 0 shifted every earlier index by one.
            chosenLanguages.RemoveAt(prev + 1);

            // Assigned back through the property so the settings object receives the reordered
            // list before Serialize writes it.
            userSettingsPpt.ChosenLanguages = chosenLanguages;

            // Saves the settings so the new order survives a restart; it comes after the reorder
            // and reassignment so the saved data matches.
            userSettingsPpt.Serialize();

            // Invalidation makes controls that implement these callbacks ask for their visibility
            // and images again, so they reflect the new most-recent language.
            customUiUpdater.InvalidateControlsWithSupport<ISupportGetVisible>();
            customUiUpdater.InvalidateControlsWithSupport<ISupportGetImage>();
        }

        /// <summary>
        /// Sets languageId on the slide's own shapes, then on the shapes of its notes page. The
        /// caller handles any exception a handler does not catch, which stops the rest of this
        /// slide.
        /// </summary>
        internal static void ChangeLanguage(MsoLanguageID languageId, Slide slide)
        {
            // 1-based loop over the slide's top-level shapes; grouped children are reached through
            // the group handler, not here.
            for (var i = 1; i <= slide.Shapes.Count; i++)
            {
                var shape = slide.Shapes[i];

                ProcessShape(languageId, shape);
            }

            // The notes page has its own Shapes collection, so speaker notes text gets the same
            // language as the slide body.
            for (var i = 1; i <= slide.NotesPage.Shapes.Count; i++)
            {
                var shape = slide.NotesPage.Shapes[i];

                ProcessShape(languageId, shape);
            }
        }

        /// <summary>
        /// Dispatches one shape to the first handler that recognizes its kind. The order matters,
        /// since each special handler returns true and stops further checks; only a shape none of
        /// them claims reaches the plain text-frame path.
        /// </summary>
        private static void ProcessShape(MsoLanguageID languageId, Shape shape)
        {
            // SmartArt is checked first, so a SmartArt shape is never treated as a group or a
            // regular text frame.
            if (ManageInSmartArt(languageId, shape))
            {
                return;
            }

            // Tables need cell-by-cell work because the table shape itself is not set through a
            // single TextRange here.
            if (ManageInTables(languageId, shape))
            {
                return;
            }

            // Chart text lives in titles, legends, data tables and axis titles, not in the shape's
            // own text frame, so charts get their own handler.
            if (ManageInCharts(languageId, shape))
            {
                return;
            }

            // Groups are handled after the more specific kinds, so a group is set through its
            // direct child items.
            if (ManageInGroups(languageId, shape))
            {
                return;
            }

            // Fallback for every shape no earlier handler claimed, including shapes with no text
            // frame, which that method leaves alone.
            ManageInRegularShape(languageId, shape);

            // This release is reached only on the fall-through path after the regular-shape
            // handler.
            Marshal.ReleaseComObject(shape);
        }

        /// <summary>
        /// Sets the language on a shape's whole text range when it has a text frame; shapes without
        /// one are skipped silently.
        /// </summary>
        private static void ManageInRegularShape(MsoLanguageID languageId, Shape shape)
        {
            if (shape.HasTextFrame())
            {
                // Skips a frame that has no text and whose AutoSize is shape-to-fit-text.
                // GetLanguage uses the same condition to pick which frames count.
                if (!shape.HasText() && shape.TextFrame2.AutoSize == MsoAutoSize.msoAutoSizeShapeToFitText)
                {
                    return;
                }

                // Any exception from the assignment is swallowed, so one unwritable text frame
                // affects only this shape.
                try
                {
                    shape.TextFrame.TextRange.LanguageID = languageId;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Returns true for any group, even when none of its items has text, so ProcessShape stops
        /// there. Only the group's direct items are set; an item's failure is swallowed and the
        /// loop moves on.
        /// </summary>
        private static bool ManageInGroups(MsoLanguageID languageId, Shape shape)
        {
            if (shape.IsGroup())
            {
                // GroupItems is 1-based like the other PowerPoint collections.
                for (var j = 1; j <= shape.GroupItems.Count; j++)
                {
                    // Items without a text frame, such as pictures, are skipped before TextFrame
                    // is touched.
                    if (shape.GroupItems[j].HasTextFrame())
                    {
                        try
                        {
                            shape.GroupItems[j].TextFrame.TextRange.LanguageID = languageId;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sets the language on each chart text element that exists, then walks the series
        /// collection. Returns true for any chart so no later handler sees it. Only the title
        /// assignment is wrapped in a try; an exception from the legend, data table or axes reaches
        /// the per-slide catch in ChangeLanguage.
        /// </summary>
        private static bool ManageInCharts(MsoLanguageID languageId, Shape shape)
        {
            if (shape.IsChart())
            {
                // Each Has* flag is checked first so absent elements such as a missing title or
                // legend are not accessed.
                if (shape.Chart.HasTitle)
                {
                    // A failure here is swallowed, so the legend, data table and axes are still
                    // processed.
                    try
                    {
                        shape.Chart.ChartTitle.Format.TextFrame2.TextRange.LanguageID = languageId;
                    }
                    catch (Exception)
                    {
                    }
                }

                if (shape.Chart.HasLegend)
                {
                    // Not wrapped in a try, so an error here skips the rest of this chart and the
                    // remaining shapes on the slide.
                    shape.Chart.Legend.Format.TextFrame2.TextRange.LanguageID = languageId;
                }

                if (shape.Chart.HasDataTable)
                {
                    shape.Chart.DataTable.Format.TextFrame2.TextRange.LanguageID = languageId;
                }

                // The four calls cover the primary and secondary category and value axes; each
                // checks that its axis exists before touching it.
                ManageInChartsAxes(languageId, shape, XlAxisType.xlCategory, XlAxisGroup.xlPrimary);
                ManageInChartsAxes(languageId, shape, XlAxisType.xlValue, XlAxisGroup.xlPrimary);
                ManageInChartsAxes(languageId, shape, XlAxisType.xlCategory, XlAxisGroup.xlSecondary);
                ManageInChartsAxes(languageId, shape, XlAxisType.xlValue, XlAxisGroup.xlSecondary);

                //This is here only because Microsoft could not fix its stuff
                //Shapes are not thrown away by the GC, which causes Excel to lock and not close
                //Please see this: https://stackoverflow.com/questions/3978556/how-to-stop-excel-application-from-running-in-the-background
                int seriesCount = shape.Chart.SeriesCollection().Count;

                // The count is read once before the loop; series are addressed 1-based by passing
                // the index to SeriesCollection.
                for (var o = 1; o <= seriesCount; o++)
                {
                    // The property is read only for the side effect described above; its value
                    // goes to the discard and is never used.
                    _ = ((Series)shape.Chart.SeriesCollection(o)).HasDataLabels;
                }

                // Returned after all chart work, even when the chart had no title, legend, data
                // table or axis titles.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sets the language on one axis title, selected by axis type and group. Nothing happens
        /// when that axis is absent or has no title.
        /// </summary>
        private static void ManageInChartsAxes(MsoLanguageID languageId, Shape shape, XlAxisType xlAxisType, XlAxisGroup xlAxisGroup)
        {
            // HasAxis is an indexed property that returns an object, so the result is cast to bool
            // before testing.
            if ((bool)shape.Chart.HasAxis[xlAxisType, xlAxisGroup])
            {
                // Axes returns an object; holding it as dynamic lets HasTitle and AxisTitle be
                // resolved at run time without a typed cast.
                dynamic axes = shape.Chart.Axes(xlAxisType, xlAxisGroup);
                // A missing member or failed access on the dynamic object throws at run time and
                // reaches the per-slide catch in ChangeLanguage.
                if (axes.HasTitle)
                {
                    axes.AxisTitle.Format.TextFrame2.TextRange.LanguageID = languageId;
                }
            }
        }

        /// <summary>
        /// Returns true for any table shape. Sets the language cell by cell on each cell shape that
        /// has a text frame; exceptions are not caught here.
        /// </summary>
        private static bool ManageInTables(MsoLanguageID languageId, Shape shape)
        {
            if (shape.IsTable())
            {
                // Rows and columns are 1-based and their counts are re-read on each pass; every
                // (row, column) pair is visited, so a 3x4 table makes 12 Cell lookups.
                for (var row = 1; row <= shape.Table.Rows.Count; row++)
                {
                    for (var column = 1; column <= shape.Table.Columns.Count; column++)
                    {
                        if (shape.Table.Cell(row, column).Shape.HasTextFrame())
                        {
                            shape.Table.Cell(row, column).Shape.TextFrame.TextRange.LanguageID = languageId;
                        }
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true for any SmartArt shape. Sets the language on each node in AllNodes through
        /// TextFrame2, with no text-frame check and no try around it.
        /// </summary>
        private static bool ManageInSmartArt(MsoLanguageID languageId, Shape shape)
        {
            if (shape.IsSmartArt())
            {
                // AllNodes is indexed from 1 to Count inclusive.
                for (var j = 1; j <= shape.SmartArt.AllNodes.Count; j++)
                {
                    shape.SmartArt.AllNodes[j].TextFrame2.TextRange.LanguageID = languageId;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reports the language of the first suitable text on the slide, scanning only top-level
        /// shapes in order, and falls back to US English when none qualifies. Notes pages, tables,
        /// charts and SmartArt are not examined.
        /// </summary>
        internal static MsoLanguageID GetLanguage(Slide slide)
        {
            for (int i = 1; i <= slide.Shapes.Count; i++)
            {
                // Shapes fetched here are not released before the method returns.
                Shape shape = slide.Shapes[i];
                // A shape with a text frame is tested here; since the group branch is an else-if,
                // a shape with a text frame is never inspected as a group.
                if (shape.HasTextFrame())
                {
                    // Uses the same condition as ManageInRegularShape: a frame counts if it has
                    // text, or if its AutoSize is anything but shape-to-fit-text. Example: an
                    // empty frame with AutoSize none qualifies, while an empty shape-to-fit-text
                    // frame is passed over.
                    if (shape.HasText() || shape.TextFrame2.AutoSize != MsoAutoSize.msoAutoSizeShapeToFitText)
                    {
                        // Returns the language of the whole text range; what that gives for
                        // mixed-language text is left to PowerPoint.
                        return shape.TextFrame.TextRange.LanguageID;
                    }
                }
                else if (shape.IsGroup())
                {
                    // For a group, the first direct item with a text frame decides the result,
                    // whether or not that item holds any text.
                    for (int j = 1; j <= shape.GroupItems.Count; j++)
                    {
                        if (shape.GroupItems[j].HasTextFrame())
                        {
                            return shape.GroupItems[j].TextFrame.TextRange.LanguageID;
                        }
                    }
                }
            }
            // Default when the slide has no shapes or none qualify, so callers always get a
            // language.
            return MsoLanguageID.msoLanguageIDEnglishUS;
        }

        /// <summary>
        /// The full list of languages offered, built once and cached in _allLanguages. Each entry
        /// pairs a language id with its translated description, a flag image name and the image
        /// extension.
        /// </summary>
        internal static List<PptLanguage> AllLanguages
        {
            get
            {
                // Lazy build: the first read creates the list, and every later read returns that
                // same instance, so changes callers make to it or its entries persist for the rest
                // of the session.
                if (_allLanguages == null)
                {
                    // Descriptions are read from Translations once, when the list is built, and
                    // kept afterwards. Several languages share one flag name, so the image does
                    // not identify a language; the id does.
                    _allLanguages = new List<PptLanguage>
                    {
                        new PptLanguage(MsoLanguageID.msoLanguageIDAfrikaans, Translations.LANGUAGE_DESCRIPTION_AFRIKAANS, "south_africa", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDAlbanian, Translations.LANGUAGE_DESCRIPTION_ALBANIAN, "albania", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDAmharic, Translations.LANGUAGE_DESCRIPTION_AMHARIC, "ethiopia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDArabic, Translations.LANGUAGE_DESCRIPTION_ARABIC, "saudi_arabia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDArabicAlgeria, Translations.LANGUAGE_DESCRIPTION_ARABIC_ALGERIA, "algeria", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDArabicBahrain, Translations.LANGUAGE_DESCRIPTION_ARABIC_BAHRAIN, "bahrain", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDArabicEgypt, Translations.LANGUAGE_DESCRIPTION_ARABIC_EGYPT, "egypt", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDArabicIraq, Translations.LANGUAGE_DESCRIPTION_ARABIC_IRAQ, "iraq", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDArabicJordan, Translations.LANGUAGE_DESCRIPTION_ARABIC_JORDAN, "jordan", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDArabicKuwait, Translations.LANGUAGE_DESCRIPTION_ARABIC_KUWAIT, "kuwait", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDArabicLebanon, Translations.LANGUAGE_DESCRIPTION_ARABIC_LEBANON, "lebanon", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDArabicLibya, Translations.LANGUAGE_DESCRIPTION_ARABIC_LIBYA, "lybia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDArabicMorocco, Translations.LANGUAGE_DESCRIPTION_ARABIC_MOROCCO, "morocco", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDArabicOman, Translations.LANGUAGE_DESCRIPTION_ARABIC_OMAN, "oman", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDArabicQatar, Translations.LANGUAGE_DESCRIPTION_ARABIC_QATAR, "qatar", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDArabicSyria, Translations.LANGUAGE_DESCRIPTION_ARABIC_SYRIA, "syria", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDArabicTunisia, Translations.LANGUAGE_DESCRIPTION_ARABIC_TUNISIA, "tunisia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDArabicUAE, Translations.LANGUAGE_DESCRIPTION_ARABIC_UAE, "united_arab_emirates", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDArabicYemen, Translations.LANGUAGE_DESCRIPTION_ARABIC_YEMEN, "yemen", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDArmenian, Translations.LANGUAGE_DESCRIPTION_ARMENIAN, "armenia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDAssamese, Translations.LANGUAGE_DESCRIPTION_ASSAMESE, "india", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDAzeriCyrillic, Translations.LANGUAGE_DESCRIPTION_AZERI_CYRILLIC, "azerbaijan", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDAzeriLatin, Translations.LANGUAGE_DESCRIPTION_AZERI_LATIN, "azerbaijan", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDBasque, Translations.LANGUAGE_DESCRIPTION_BASQUE, "basque_country", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDBelgianDutch, Translations.LANGUAGE_DESCRIPTION_BELGIAN_DUTCH, "belgium", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDBelgianFrench, Translations.LANGUAGE_DESCRIPTION_BELGIAN_FRENCH, "belgium", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDBengali, Translations.LANGUAGE_DESCRIPTION_BENGALI, "india", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDBosnian, Translations.LANGUAGE_DESCRIPTION_BOSNIAN, "bosnia_and_herzegovina", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDBosnianBosniaHerzegovinaCyrillic, Translations.LANGUAGE_DESCRIPTION_BOSNIAN_BOSNIA_HERZEGOVINA_CYRILLIC, "bosnia_and_herzegovina", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDBosnianBosniaHerzegovinaLatin, Translations.LANGUAGE_DESCRIPTION_BOSNIAN_BOSNIA_HERZEGOVINA_LATIN, "bosnia_and_herzegovina", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDBrazilianPortuguese, Translations.LANGUAGE_DESCRIPTION_BRAZILIAN_PORTUGUESE, "brazil", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDBulgarian, Translations.LANGUAGE_DESCRIPTION_BULGARIAN, "bulgaria", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDBurmese, Translations.LANGUAGE_DESCRIPTION_BURMESE, "myanmar", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDByelorussian, Translations.LANGUAGE_DESCRIPTION_BYELORUSSIAN, "belarus", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDCatalan, Translations.LANGUAGE_DESCRIPTION_CATALAN, "spain", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDCherokee, Translations.LANGUAGE_DESCRIPTION_CHEROKEE, "united_states_of_america", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDChineseHongKongSAR, Translations.LANGUAGE_DESCRIPTION_CHINESE_HONG_KONG_SAR, "people_s_republic_of_china", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDChineseMacaoSAR, Translations.LANGUAGE_DESCRIPTION_CHINESE_MACAO_SAR, "people_s_republic_of_china", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDChineseSingapore, Translations.LANGUAGE_DESCRIPTION_CHINESE_SINGAPORE, "singapore", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDCroatian, Translations.LANGUAGE_DESCRIPTION_CROATIAN, "croatia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDCzech, Translations.LANGUAGE_DESCRIPTION_CZECH, "czech_republic", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDDanish, Translations.LANGUAGE_DESCRIPTION_DANISH, "denmark", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDDivehi, Translations.LANGUAGE_DESCRIPTION_DIVEHI, "maldives", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDDutch, Translations.LANGUAGE_DESCRIPTION_DUTCH, "netherlands", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDEdo, Translations.LANGUAGE_DESCRIPTION_EDO, "nigeria", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDEnglishAUS, Translations.LANGUAGE_DESCRIPTION_ENGLISH_AUS, "australia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDEnglishBelize, Translations.LANGUAGE_DESCRIPTION_ENGLISH_BELIZE, "belize", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDEnglishCanadian, Translations.LANGUAGE_DESCRIPTION_ENGLISH_CANADIAN, "canada", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDEnglishIndonesia, Translations.LANGUAGE_DESCRIPTION_ENGLISH_INDONESIA, "indonesia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDEnglishIreland, Translations.LANGUAGE_DESCRIPTION_ENGLISH_IRELAND, "ireland", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDEnglishJamaica, Translations.LANGUAGE_DESCRIPTION_ENGLISH_JAMAICA, "jamaica", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDEnglishNewZealand, Translations.LANGUAGE_DESCRIPTION_ENGLISH_NEW_ZEALAND, "new_zealand", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDEnglishPhilippines, Translations.LANGUAGE_DESCRIPTION_ENGLISH_PHILIPPINES, "philippines", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDEnglishSouthAfrica, Translations.LANGUAGE_DESCRIPTION_ENGLISH_SOUTH_AFRICA, "south_africa", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDEnglishTrinidadTobago, Translations.LANGUAGE_DESCRIPTION_ENGLISH_TRINIDAD_TOBAGO, "trinidad_and_tobago", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDEnglishUK, Translations.LANGUAGE_DESCRIPTION_ENGLISH_UK, "united_kingdom", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDEnglishUS, Translations.LANGUAGE_DESCRIPTION_ENGLISH_US, "united_states_of_america", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDEnglishZimbabwe, Translations.LANGUAGE_DESCRIPTION_ENGLISH_ZIMBABWE, "zimbabwe", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDEstonian, Translations.LANGUAGE_DESCRIPTION_ESTONIAN, "estonia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDFaeroese, Translations.LANGUAGE_DESCRIPTION_FAEROESE, "faroe_islands", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDFarsi, Translations.LANGUAGE_DESCRIPTION_FARSI, "iran", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDFilipino, Translations.LANGUAGE_DESCRIPTION_FILIPINO, "philippines", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDFinnish, Translations.LANGUAGE_DESCRIPTION_FINNISH, "finland", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDFrench, Translations.LANGUAGE_DESCRIPTION_FRENCH, "france", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDFrenchCameroon, Translations.LANGUAGE_DESCRIPTION_FRENCH_CAMEROON, "cameroon", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDFrenchCanadian, Translations.LANGUAGE_DESCRIPTION_FRENCH_CANADIAN, "canada", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDFrenchCotedIvoire, Translations.LANGUAGE_DESCRIPTION_FRENCH_COTE_D_IVOIRE, "ivory_coast", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDFrenchHaiti, Translations.LANGUAGE_DESCRIPTION_FRENCH_HAITI, "haiti", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDFrenchLuxembourg, Translations.LANGUAGE_DESCRIPTION_FRENCH_LUXEMBOURG, "luxembourg", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDFrenchMali, Translations.LANGUAGE_DESCRIPTION_FRENCH_MALI, "mali", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDFrenchMonaco, Translations.LANGUAGE_DESCRIPTION_FRENCH_MONACO, "monaco", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDFrenchMorocco, Translations.LANGUAGE_DESCRIPTION_FRENCH_MOROCCO, "morocco", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDFrenchReunion, Translations.LANGUAGE_DESCRIPTION_FRENCH_REUNION, "france", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDFrenchSenegal, Translations.LANGUAGE_DESCRIPTION_FRENCH_SENEGAL, "senegal", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDFrenchWestIndies, Translations.LANGUAGE_DESCRIPTION_FRENCH_WEST_INDIES, "france", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDFrenchCongoDRC, Translations.LANGUAGE_DESCRIPTION_FRENCH_CONGO_DRC, "democratic_republic_of_congo", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDFrisianNetherlands, Translations.LANGUAGE_DESCRIPTION_FRISIAN_NETHERLANDS, "netherlands", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDFulfulde, Translations.LANGUAGE_DESCRIPTION_FULFULDE, "senegal", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDGaelicIreland, Translations.LANGUAGE_DESCRIPTION_GAELIC_IRELAND, "ireland", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDGaelicScotland, Translations.LANGUAGE_DESCRIPTION_GAELIC_SCOTLAND, "scotland", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDGalician, Translations.LANGUAGE_DESCRIPTION_GALICIAN, "spain", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDGeorgian, Translations.LANGUAGE_DESCRIPTION_GEORGIAN, "georgia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDGerman, Translations.LANGUAGE_DESCRIPTION_GERMAN, "germany", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDGermanAustria, Translations.LANGUAGE_DESCRIPTION_GERMAN_AUSTRIA, "austria", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDGermanLiechtenstein, Translations.LANGUAGE_DESCRIPTION_GERMAN_LIECHTENSTEIN, "liechtenstein", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDGermanLuxembourg, Translations.LANGUAGE_DESCRIPTION_GERMAN_LUXEMBOURG, "luxembourg", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDGreek, Translations.LANGUAGE_DESCRIPTION_GREEK, "greece", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDGuarani, Translations.LANGUAGE_DESCRIPTION_GUARANI, "paraguay", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDGujarati, Translations.LANGUAGE_DESCRIPTION_GUJARATI, "india", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDHausa, Translations.LANGUAGE_DESCRIPTION_HAUSA, "niger", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDHawaiian, Translations.LANGUAGE_DESCRIPTION_HAWAIIAN, "united_states_of_america", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDHebrew, Translations.LANGUAGE_DESCRIPTION_HEBREW, "israël", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDHindi, Translations.LANGUAGE_DESCRIPTION_HINDI, "india", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDHungarian, Translations.LANGUAGE_DESCRIPTION_HUNGARIAN, "hungary", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDIbibio, Translations.LANGUAGE_DESCRIPTION_IBIBIO, "nigeria", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDIcelandic, Translations.LANGUAGE_DESCRIPTION_ICELANDIC, "iceland", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDIgbo, Translations.LANGUAGE_DESCRIPTION_IGBO, "nigeria", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDIndonesian, Translations.LANGUAGE_DESCRIPTION_INDONESIAN, "indonesia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDInuktitut, Translations.LANGUAGE_DESCRIPTION_INUKTITUT, "denmark", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDItalian, Translations.LANGUAGE_DESCRIPTION_ITALIAN, "italy", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDJapanese, Translations.LANGUAGE_DESCRIPTION_JAPANESE, "japan", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDKannada, Translations.LANGUAGE_DESCRIPTION_KANNADA, "india", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDKanuri, Translations.LANGUAGE_DESCRIPTION_KANURI, "nigeria", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDKashmiri, Translations.LANGUAGE_DESCRIPTION_KASHMIRI, "india", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDKashmiriDevanagari, Translations.LANGUAGE_DESCRIPTION_KASHMIRI_DEVANAGARI, "india", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDKazakh, Translations.LANGUAGE_DESCRIPTION_KAZAKH, "kazakhstan", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDKhmer, Translations.LANGUAGE_DESCRIPTION_KHMER, "cambodia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDKyrgyz, Translations.LANGUAGE_DESCRIPTION_KYRGHYZ, "kyrgyztan", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDKonkani, Translations.LANGUAGE_DESCRIPTION_KONKANI, "india", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDKorean, Translations.LANGUAGE_DESCRIPTION_KOREAN, "south_korea", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDLao, Translations.LANGUAGE_DESCRIPTION_LAO, "laos", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDLatin, Translations.LANGUAGE_DESCRIPTION_LATIN, "italy", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDLatvian, Translations.LANGUAGE_DESCRIPTION_LATVIAN, "latvia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDLithuanian, Translations.LANGUAGE_DESCRIPTION_LITHUANIAN, "lithuania", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDMacedonianFYROM, Translations.LANGUAGE_DESCRIPTION_MACEDONIAN_FYROM, "macedonia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDMalayalam, Translations.LANGUAGE_DESCRIPTION_MALAYALAM, "india", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDMalayBruneiDarussalam, Translations.LANGUAGE_DESCRIPTION_MALAY_BRUNEI_DARUSSALAM, "brunei", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDMalaysian, Translations.LANGUAGE_DESCRIPTION_MALAYSIAN, "malaysia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDMaltese, Translations.LANGUAGE_DESCRIPTION_MALTESE, "malta", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDManipuri, Translations.LANGUAGE_DESCRIPTION_MANIPURI, "india", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDMaori, Translations.LANGUAGE_DESCRIPTION_MAORI, "new_zealand", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDMarathi, Translations.LANGUAGE_DESCRIPTION_MARATHI, "india", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDMexicanSpanish, Translations.LANGUAGE_DESCRIPTION_MEXICAN_SPANISH, "mexico", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDMongolian, Translations.LANGUAGE_DESCRIPTION_MONGOLIAN, "mongolia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDNepali, Translations.LANGUAGE_DESCRIPTION_NEPALI, "nepal", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDNorwegianBokmol, Translations.LANGUAGE_DESCRIPTION_NORWEGIAN_BOKMOL, "norway", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDNorwegianNynorsk, Translations.LANGUAGE_DESCRIPTION_NORWEGIAN_NYNORSK, "norway", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDOriya, Translations.LANGUAGE_DESCRIPTION_ORIYA, "india", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDOromo, Translations.LANGUAGE_DESCRIPTION_OROMO, "ethiopia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDPashto, Translations.LANGUAGE_DESCRIPTION_PASHTO, "afghanistan", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDPolish, Translations.LANGUAGE_DESCRIPTION_POLISH, "poland", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDPortuguese, Translations.LANGUAGE_DESCRIPTION_PORTUGUESE, "portugal", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDPunjabi, Translations.LANGUAGE_DESCRIPTION_PUNJABI, "india", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDQuechuaBolivia, Translations.LANGUAGE_DESCRIPTION_QUECHUA_BOLIVIA, "bolivia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDQuechuaEcuador, Translations.LANGUAGE_DESCRIPTION_QUECHUA_ECUADOR, "ecuador", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDQuechuaPeru, Translations.LANGUAGE_DESCRIPTION_QUECHUA_PERU, "peru", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDRhaetoRomanic, Translations.LANGUAGE_DESCRIPTION_RHAETO_ROMANIC, "switzerland", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDRomanian, Translations.LANGUAGE_DESCRIPTION_ROMANIAN, "romania", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDRomanianMoldova, Translations.LANGUAGE_DESCRIPTION_ROMANIAN_MOLDOVA, "romania", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDRussian, Translations.LANGUAGE_DESCRIPTION_RUSSIAN, "russia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDRussianMoldova, Translations.LANGUAGE_DESCRIPTION_RUSSIAN_MOLDOVA, "moldova", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSamiLappish, Translations.LANGUAGE_DESCRIPTION_SAMI_LAPPISH, "finland", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSanskrit, Translations.LANGUAGE_DESCRIPTION_SANSKRIT, "india", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSepedi, Translations.LANGUAGE_DESCRIPTION_SEPEDI, "south_africa", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSerbianBosniaHerzegovinaCyrillic, Translations.LANGUAGE_DESCRIPTION_SERBIAN_BOSNIA_HERZEGOVINA_CYRILLIC, "bosnia_and_herzegovina", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSerbianBosniaHerzegovinaLatin, Translations.LANGUAGE_DESCRIPTION_SERBIAN_BOSNIA_HERZEGOVINA_LATIN, "bosnia_and_herzegovina", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSerbianCyrillic, Translations.LANGUAGE_DESCRIPTION_SERBIAN_CYRILLIC, "serbia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSerbianLatin, Translations.LANGUAGE_DESCRIPTION_SERBIAN_LATIN, "serbia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSesotho, Translations.LANGUAGE_DESCRIPTION_SESOTHO, "south_africa", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSimplifiedChinese, Translations.LANGUAGE_DESCRIPTION_SIMPLIFIED_CHINESE, "people_s_republic_of_china", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSindhi, Translations.LANGUAGE_DESCRIPTION_SINDHI, "india", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSindhiPakistan, Translations.LANGUAGE_DESCRIPTION_SINDHI_PAKISTAN, "pakistan", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSinhalese, Translations.LANGUAGE_DESCRIPTION_SINHALESE, "sri_lanka", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSlovak, Translations.LANGUAGE_DESCRIPTION_SLOVAK, "slovakia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSlovenian, Translations.LANGUAGE_DESCRIPTION_SLOVENIAN, "slovenia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSomali, Translations.LANGUAGE_DESCRIPTION_SOMALI, "somalia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSorbian, Translations.LANGUAGE_DESCRIPTION_SORBIAN, "germany", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSpanish, Translations.LANGUAGE_DESCRIPTION_SPANISH, "spain", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSpanishArgentina, Translations.LANGUAGE_DESCRIPTION_SPANISH_ARGENTINA, "argentina", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSpanishBolivia, Translations.LANGUAGE_DESCRIPTION_SPANISH_BOLIVIA, "bolivia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSpanishChile, Translations.LANGUAGE_DESCRIPTION_SPANISH_CHILE, "chile", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSpanishColombia, Translations.LANGUAGE_DESCRIPTION_SPANISH_COLOMBIA, "colombia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSpanishCostaRica, Translations.LANGUAGE_DESCRIPTION_SPANISH_COSTA_RICA, "costa_rica", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSpanishDominicanRepublic, Translations.LANGUAGE_DESCRIPTION_SPANISH_DOMINICAN_REPUBLIC, "dominican_republic", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSpanishEcuador, Translations.LANGUAGE_DESCRIPTION_SPANISH_ECUADOR, "ecuador", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSpanishElSalvador, Translations.LANGUAGE_DESCRIPTION_SPANISH_EL_SALVADOR, "el_salvador", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSpanishGuatemala, Translations.LANGUAGE_DESCRIPTION_SPANISH_GUATEMALA, "guatemala", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSpanishHonduras, Translations.LANGUAGE_DESCRIPTION_SPANISH_HONDURAS, "honduras", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSpanishModernSort, Translations.LANGUAGE_DESCRIPTION_SPANISH_MODERN_SORT, "spain", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSpanishNicaragua, Translations.LANGUAGE_DESCRIPTION_SPANISH_NICARAGUA, "nicaragua", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSpanishPanama, Translations.LANGUAGE_DESCRIPTION_SPANISH_PANAMA, "panama", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSpanishParaguay, Translations.LANGUAGE_DESCRIPTION_SPANISH_PARAGUAY, "paraguay", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSpanishPeru, Translations.LANGUAGE_DESCRIPTION_SPANISH_PERU, "peru", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSpanishPuertoRico, Translations.LANGUAGE_DESCRIPTION_SPANISH_PUERTO_RICO, "puerto_rico", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSpanishUruguay, Translations.LANGUAGE_DESCRIPTION_SPANISH_URUGUAY, "uruguay", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSpanishVenezuela, Translations.LANGUAGE_DESCRIPTION_SPANISH_VENEZUELA, "venezuela", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSwahili, Translations.LANGUAGE_DESCRIPTION_SWAHILI, "tanzania", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSwedish, Translations.LANGUAGE_DESCRIPTION_SWEDISH, "sweden", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSwedishFinland, Translations.LANGUAGE_DESCRIPTION_SWEDISH_FINLAND, "sweden", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSwissFrench, Translations.LANGUAGE_DESCRIPTION_SWISS_FRENCH, "switzerland", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSwissGerman, Translations.LANGUAGE_DESCRIPTION_SWISS_GERMAN, "switzerland", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSwissItalian, Translations.LANGUAGE_DESCRIPTION_SWISS_ITALIAN, "switzerland", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDSyriac, Translations.LANGUAGE_DESCRIPTION_SYRIAC, "syria", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDTajik, Translations.LANGUAGE_DESCRIPTION_TAJIK, "tajikistan", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDTamazight, Translations.LANGUAGE_DESCRIPTION_TAMAZIGHT, "algeria", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDTamazightLatin, Translations.LANGUAGE_DESCRIPTION_TAMAZIGHT_LATIN, "algeria", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDTamil, Translations.LANGUAGE_DESCRIPTION_TAMIL, "sri_lanka", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDTatar, Translations.LANGUAGE_DESCRIPTION_TATAR, "russia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDTelugu, Translations.LANGUAGE_DESCRIPTION_TELUGU, "india", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDThai, Translations.LANGUAGE_DESCRIPTION_THAI, "thailand", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDTibetan, Translations.LANGUAGE_DESCRIPTION_TIBETAN, "tibet", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDTigrignaEritrea, Translations.LANGUAGE_DESCRIPTION_TIGRIGNA_ERITREA, "eritrea", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDTigrignaEthiopic, Translations.LANGUAGE_DESCRIPTION_TIGRIGNA_ETHIOPIC, "ethiopia", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDTraditionalChinese, Translations.LANGUAGE_DESCRIPTION_TRADITIONAL_CHINESE, "people_s_republic_of_china", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDTsonga, Translations.LANGUAGE_DESCRIPTION_TSONGA, "south_africa", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDTswana, Translations.LANGUAGE_DESCRIPTION_TSWANA, "botswana", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDTurkish, Translations.LANGUAGE_DESCRIPTION_TURKISH, "turkey", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDTurkmen, Translations.LANGUAGE_DESCRIPTION_TURKMEN, "turkmenistan", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDUkrainian, Translations.LANGUAGE_DESCRIPTION_UKRAINIAN, "ukraine", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDUrdu, Translations.LANGUAGE_DESCRIPTION_URDU, "pakistan", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDUzbekCyrillic, Translations.LANGUAGE_DESCRIPTION_UZBEK_CYRILLIC, "uzbekistan", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDUzbekLatin, Translations.LANGUAGE_DESCRIPTION_UZBEK_LATIN, "uzbekistan", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDVenda, Translations.LANGUAGE_DESCRIPTION_VENDA, "south_africa", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDVietnamese, Translations.LANGUAGE_DESCRIPTION_VIETNAMESE, "vietnam", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDWelsh, Translations.LANGUAGE_DESCRIPTION_WELSH, "wales", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDXhosa, Translations.LANGUAGE_DESCRIPTION_XHOSA, "south_africa", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDYi, Translations.LANGUAGE_DESCRIPTION_YI, "people_s_republic_of_china", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDYiddish, Translations.LANGUAGE_DESCRIPTION_YIDDISH, "israël", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDYoruba, Translations.LANGUAGE_DESCRIPTION_YORUBA, "nigeria", ".png"),
                        new PptLanguage(MsoLanguageID.msoLanguageIDZulu, Translations.LANGUAGE_DESCRIPTION_ZULU, "south_africa", ".png"),
                    };
                }
                // The cached instance itself is returned, not a copy.
                return _allLanguages;
            }
        }

        /// <summary>
        /// Returns a new list with the user's chosen languages first, in their saved order,
        /// followed by all the other languages in AllLanguages order. With updateIndex set, each
        /// entry's Index is rewritten to its position in the result.
        /// </summary>
        public static List<PptLanguage> GetOrderedLanguages(bool updateIndex, IUserSettingsManagerPpt userSettingsPpt)
        {
            // A fresh list, so the reordering below does not change the order of the cached
            // AllLanguages list; the entries themselves are shared with it.
            List<PptLanguage> orderedLanguages = new List<PptLanguage>();

            // Copies every entry reference so the cached list can be reordered freely in the new
            // list.
            foreach (var language in AllLanguages)
            {
                orderedLanguages.Add(language);
            }

            // Walks the chosen list backwards, moving each entry to the front; the last one moved
            // ends up first, so the saved order is kept. Example: all [A, X, B, Y], chosen [X, Y]:
            // Y moves to give [Y, A, X, B], then X gives [X, Y, A, B].
            for (var i = userSettingsPpt.ChosenLanguages.Count - 1; i >= 0; i--)
            {
                var lang = userSettingsPpt.ChosenLanguages[i];

                // Matching is by Id; a chosen language with no Id in AllLanguages would give -1
                // and make the next line throw.
                var prev = orderedLanguages.FindIndex(l => l.Id == lang.Id);

                // Same insert-then-remove move as in UpdateDefaultLanguage: the old copy has
                // shifted one slot right, so it is removed at prev + 1.
                orderedLanguages.Insert(0, orderedLanguages[prev]);
                orderedLanguages.RemoveAt(prev + 1);
            }

            // Index is written onto the shared entries, so after this call the same objects
            // reached through AllLanguages also carry these positions.
            if (updateIndex)
            {
                for (var i = 0; i < orderedLanguages.Count; i++)
                {
                    // Positions are 0-based and follow the result order, so the first chosen
                    // language gets Index 0.
                    orderedLanguages[i].Index = i;
                }
            }

            // Has the same count as AllLanguages; entries are only moved, never added or removed.
            return orderedLanguages;
        }
    }
}
