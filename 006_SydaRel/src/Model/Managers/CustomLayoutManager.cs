/*
 * Finds, renames and assigns PowerPoint custom layouts by searching every design's slide master in
 * the active presentation for layouts whose names contain a technical marker string. A lazily
 * created singleton is the entry point. SetAsLayout first has RemoveCustomLayoutsIfNeeded strip
 * the marker from an existing layout, then passes it to AddName on the single selected item;
 * SetCustomLayout and GetAllDividerLayouts read layouts back by marker through GetCustomLayouts.
 * The remaining helpers map marker strings to CustomLayoutType values or strip them to give a
 * display name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Enums;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Properties;
using PuCommon.Model.Logging;

namespace SydaRel.Model.Managers {

    internal class CustomLayoutManager {
        private static readonly object Lock = new object();
        private static volatile CustomLayoutManager _instance;
        /// <summary>
        /// Fallback used when stripping a marker leaves an empty layout name, and the base for
        /// numbered names such as "Master slide (1)" when a name is already taken.
        /// </summary>
        private const string DEFAULT_LAYOUT_NAME = "Master slide";

        private CustomLayoutManager() {
        }

        /// <summary>
        /// Double-checked locking: the outer null test skips the lock once the instance exists, and
        /// the inner test stops two threads that both passed the outer test from each creating an
        /// instance; the volatile field makes the finished instance visible to other threads.
        /// </summary>
        public static CustomLayoutManager Instance {
            get {
                if (_instance == null) {
                    lock (Lock) {
                        if (_instance == null) {
                            _instance = new CustomLayoutManager();
                        }
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Matching is by substring, so the marker POWER_USER_LAYOUT_DIVIDER also matches layouts
        /// carrying POWER_USER_LAYOUT_DIVIDER_CUSTOM; with several matches the first one in design
        /// and master order wins, and null means nothing matched.
        /// </summary>
        internal CustomLayout GetCustomLayout(string layoutName) {
            List<CustomLayout> layouts = GetCustomLayouts(layoutName);
            if (layouts.Count == 0) {
                LogHelper.Information("No layout style found, no specific style has been applied");
                return null;
            }

            if (layouts.Count > 1) {
                LogHelper.Warning("Multiple layout layouts detected, the first one will be used");
            }

            return layouts[0];
        }

        /// <summary>
        ///     Set a new layout style for the slide passed in parameter, the previous layout of the slide is deleted
        ///     when no other slide uses it
        /// </summary>
        public void SetCustomLayout(Slide slide, string layoutTechnicalName) {
            // Captured before the slide's layout is reassigned, so the old layout can still be
            // deleted afterwards.
            CustomLayout alreadyHasLayout = slide.CustomLayout;
            CustomLayout customLayout = GetCustomLayout(layoutTechnicalName);
            if (customLayout != null) {
                // Apply new custom Layout
                slide.CustomLayout = customLayout;
            }
            else {
                // Without a matching layout, the slide takes the previous slide's layout; the
                // index is one-based, so the first slide keeps its own layout.
                slide.CustomLayout = slide.SlideIndex > 1
                    ? ConstantsPpt.Instance.ActivePresentation.Slides[slide.SlideIndex - 1].CustomLayout
                    : alreadyHasLayout;
            }

            // Delete original layout - if more than one slide uses that layout, the deletion will be ignored
            try {
                // When no match was found on the first slide, this is still the slide's own
                // current layout; any exception from Delete is discarded so the layout change
                // itself stands.
                alreadyHasLayout?.Delete();
            }
            catch (Exception) {
            }
        }

        #region Divider/Agenda Layout
        /// <summary>
        /// Prefers the custom divider marker and falls back to the plain one only when no custom
        /// layouts exist; because matching is by substring, the fallback would include custom
        /// layouts too, but it is reached only when there are none. The result may be empty but is
        /// never null.
        /// </summary>
        internal List<CustomLayout> GetAllDividerLayouts() {
            List<CustomLayout> dividers = GetCustomLayouts("POWER_USER_LAYOUT_DIVIDER_CUSTOM");

            if (dividers.Count == 0) {
                dividers = GetCustomLayouts("POWER_USER_LAYOUT_DIVIDER");
            }

            return dividers;
        }
        #endregion

        /// <summary>
        /// Collects each custom layout across all designs whose name contains the given text, using
        /// a case-sensitive ordinal test; an empty name matches every layout, a null name throws,
        /// and no match gives an empty list.
        /// </summary>
        internal List<CustomLayout> GetCustomLayouts(string name) {
            var layouts = new List<CustomLayout>();
            foreach (Design design in ConstantsPpt.Instance.ActivePresentation.Designs)
            foreach (CustomLayout layout in design.SlideMaster.CustomLayouts)
                if (layout.Name.Contains(name)) layouts.Add(layout);
            return layouts;
        }

        /// <summary>
        /// Returns the first layout found, skipping designs whose master has no custom layouts, or
        /// null when no design has any.
        /// </summary>
        internal CustomLayout GetFirstCustomLayout() {
            foreach (Design design in ConstantsPpt.Instance.ActivePresentation.Designs)
            foreach (CustomLayout layout in design.SlideMaster.CustomLayouts)
                return layout;
            return null;
        }

        /// <summary>
        ///     Set one or more than one slide as the current selected one , only one slide should be selected in case of more
        ///     than one selection only the first will be used as base
        /// </summary>
        internal string SetAsLayout(string name) {
            // Returns an empty string when nothing is selected, when more than one item is
            // selected (after a notification) or on any exception; otherwise it returns name
            // unchanged.
            if (!SlideManager.Instance.HasSlideOrLayoutSelection()) {
                return string.Empty;
            }

            try {
                SlideRange slides = SlideManager.Instance.ActiveSlideRange;
                if (slides.Count != 1) {
                    NotificationManager.AddNotification(new Notification(
                        Translations.NOTIFICATION_TEXT_TO_SET_A_NEW_LAYOUT_YOU_NEED_TO_SELECT_ONLY_ONE_SLIDE_OR_LAYOUT,
                        Translations.NOTIFICATION_TITLE_TO_SET_A_NEW_LAYOUT_YOU_NEED_TO_SELECT_ONLY_ONE_SLIDE_OR_LAYOUT,
                        NotificationType.Information, 7));
                    return string.Empty;
                }

                // Runs before the rename so a previous holder of the name loses it first;
                // otherwise two layouts would carry it and GetCustomLayout would warn and pick the
                // first.
                RemoveCustomLayoutsIfNeeded(name);

                // In master thumbnails view the selected item itself receives the name; in any
                // other view the selected slide's custom layout does.
                if (ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType ==
                    PpViewType.ppViewMasterThumbnails) {
                    slides[1].AddName(name);
                }
                else {
                    slides[1].CustomLayout.AddName(name);
                }


                return name;
            }
            catch (Exception exception) {
                LogHelper.Error(exception);
                return string.Empty;
            }
        }

        /// <summary>
        /// Gathers every existing layout name up front so the renamed layout can avoid a clash,
        /// then scans designs and layouts from last to first and renames only the first match,
        /// returning at once; other layouts containing the marker keep it.
        /// </summary>
        internal void RemoveCustomLayoutsIfNeeded(string layoutName) {
            var existingLayouts = new HashSet<string>();
            foreach (Design design in ConstantsPpt.Instance.ActivePresentation.Designs)
            foreach (CustomLayout customLayout in design.SlideMaster.CustomLayouts)
                existingLayouts.Add(customLayout.Name);

            for (int i = ConstantsPpt.Instance.ActivePresentation.Designs.Count; i >= 1; i--) {
                Design design = ConstantsPpt.Instance.ActivePresentation.Designs[i];
                for (int j = design.SlideMaster.CustomLayouts.Count; j >= 1; j--) {
                    CustomLayout customLayout = design.SlideMaster.CustomLayouts[j];
                    if (!customLayout.Name.Contains(layoutName)) continue;

                    // Replace removes every occurrence: "IntroPOWER_USER_LAYOUT_AGENDA" with the
                    // agenda marker becomes "Intro", while a name that is only the marker becomes
                    // empty and falls back to the default name.
                    string newName = customLayout.Name.Replace(layoutName, string.Empty);
                    if (string.IsNullOrEmpty(newName)) {
                        newName = DEFAULT_LAYOUT_NAME;
                    }

                    int iteration = 1;
                    // On a clash, numbering starts from the default base rather than the stripped
                    // name: stripped "Intro" clashing with an existing "Intro" becomes "Master
                    // slide (1)", or "Master slide (2)" if that is taken too.
                    while (existingLayouts.Contains(newName)) {
                        newName = $"{DEFAULT_LAYOUT_NAME} ({iteration})";
                        iteration++;
                    }

                    customLayout.SetName(newName);
                    return;
                }
            }
        }

        #region Layout Type
        /// <summary>
        /// Requires an exact marker; any other string, including the plain
        /// POWER_USER_LAYOUT_DIVIDER or a marker with extra text, throws
        /// InvalidEnumArgumentException.
        /// </summary>
        internal CustomLayoutType GetCustomLayoutType(string layoutTechnicalName) {
            switch (layoutTechnicalName) {
                case "POWER_USER_LAYOUT_AGENDA":
                    return CustomLayoutType.Agenda;

                case "POWER_USER_LAYOUT_DIVIDER_CUSTOM":
                    return CustomLayoutType.Divider;

                case "POWER_USER_LAYOUT_TEMPLATES":
                    return CustomLayoutType.Templates;

                case "POWER_USER_LAYOUT_TOMBSTONES":
                    return CustomLayoutType.Tombstones;

                default:
                    throw new InvalidEnumArgumentException(
                        "Layout name not supported '" + layoutTechnicalName + "'");
            }
        }

        /// <summary>
        /// Each case tests whether the name contains that type's marker; a name without it returns
        /// false, and a value outside the four handled types throws.
        /// </summary>
        internal bool AlreadyHasCustomLayout(CustomLayoutType customLayoutType, string customLayoutName) {
            switch (customLayoutType) {
                case CustomLayoutType.Agenda:
                    if (HasAgendaCustomLayout(customLayoutName)) {
                        return true;
                    }

                    break;

                case CustomLayoutType.Divider:
                    if (HasDividerCustomLayout(customLayoutName)) {
                        return true;
                    }

                    break;

                case CustomLayoutType.Templates:
                    if (HasTemplatesCustomLayout(customLayoutName)) {
                        return true;
                    }

                    break;

                case CustomLayoutType.Tombstones:
                    if (HasTombstonesCustomLayout(customLayoutName)) {
                        return true;
                    }

                    break;

                default:
                    throw new InvalidEnumArgumentException();
            }

            return false;
        }

        private bool HasAgendaCustomLayout(string layoutTechnicalName) {
            return layoutTechnicalName.Contains("POWER_USER_LAYOUT_AGENDA");
        }

        private bool HasDividerCustomLayout(string layoutTechnicalName) {
            return layoutTechnicalName.Contains("POWER_USER_LAYOUT_DIVIDER_CUSTOM");
        }

        private bool HasTemplatesCustomLayout(string layoutTechnicalName) {
            return layoutTechnicalName.Contains("POWER_USER_LAYOUT_TEMPLATES");
        }

        private bool HasTombstonesCustomLayout(string layoutTechnicalName) {
            return layoutTechnicalName.Contains("POWER_USER_LAYOUT_TOMBSTONES");
        }

        /// <summary>
        /// Starts from the given type's GetName and appends the name of each type whose marker
        /// occurs in multipleLayoutName, in the order agenda, divider, templates, tombstones. For
        /// Agenda with a name holding the agenda and tombstones markers, the result is Agenda's
        /// name twice followed by Tombstones' name.
        /// </summary>
        internal string GetMultipleLayoutName(CustomLayoutType customLayoutType, string multipleLayoutName) {
            string name = customLayoutType.GetName();

            if (HasAgendaCustomLayout(multipleLayoutName)) {
                name += CustomLayoutType.Agenda.GetName();
            }

            if (HasDividerCustomLayout(multipleLayoutName)) {
                name += CustomLayoutType.Divider.GetName();
            }

            if (HasTemplatesCustomLayout(multipleLayoutName)) {
                name += CustomLayoutType.Templates.GetName();
            }

            if (HasTombstonesCustomLayout(multipleLayoutName)) {
                name += CustomLayoutType.Tombstones.GetName();
            }

            return name;
        }

        /// <summary>
        /// True when any of the four markers occurs in the name; the plain divider marker on its
        /// own does not count.
        /// </summary>
        internal bool HasCustomLayout(string layoutName) {
            if (HasAgendaCustomLayout(layoutName)
                || HasDividerCustomLayout(layoutName)
                || HasTemplatesCustomLayout(layoutName)
                || HasTombstonesCustomLayout(layoutName)) {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Removes every occurrence of the four markers and substitutes the default name when
        /// nothing is left; the plain divider marker is not stripped, and no check is made for
        /// clashes with existing names.
        /// </summary>
        internal string GetCleanedFunctionalName(string customLayoutName) {
            string newName = customLayoutName.Replace("POWER_USER_LAYOUT_AGENDA", string.Empty)
                                             .Replace("POWER_USER_LAYOUT_DIVIDER_CUSTOM", string.Empty)
                                             .Replace("POWER_USER_LAYOUT_TEMPLATES", string.Empty)
                                             .Replace("POWER_USER_LAYOUT_TOMBSTONES", string.Empty);

            if (string.IsNullOrEmpty(newName)) {
                newName = DEFAULT_LAYOUT_NAME;
            }

            return newName;
        }
        #endregion
    }
}
