/*
 * Finds, applies, tags and renames PowerPoint custom layouts by searching every design's slide
 * master for technical tags inside layout names, such as POWER_USER_LAYOUT_AGENDA.
 * GetCustomLayouts is the shared substring search behind GetCustomLayout, SetCustomLayout and
 * GetAllDividerLayouts, and all of them read the active presentation through
 * ConstantsPpt.Instance. SetAsLayout first calls RemoveCustomLayoutsIfNeeded to strip a tag from
 * one layout that already carries it, then writes the tag onto the selected item. The string
 * helpers map tags to CustomLayoutType values, test names for tags, and strip tags to get a
 * display name.
 */
using ZaltaVan.Model.Interfaces;
using SydaRel.Model.Enums;
using SydaRel.Model.Helpers.Extensions;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Core;
using PuCommon.Model.Enums;
using PuCommon.Model.Logging;

namespace SydaRel.Model.Helpers
{
    /// <summary>
    /// Provides methods to create custom layouts in a PowerPoint presentation.
    /// </summary>
    static class CustomLayoutHelper
    {
        /// <summary>
        /// Used as the name when removing a tag leaves nothing, and as the base for numbered names
        /// such as "Master slide (1)" when a name is taken.
        /// </summary>
        private const string DEFAULT_LAYOUT_NAME = "Master slide";

        /// <summary>
        /// Takes the first match in design order, then in layout order within each master. It
        /// returns null and logs when nothing matches, and logs a warning but still returns the
        /// first match when there are several.
        /// </summary>
        internal static CustomLayout GetCustomLayout(string layoutName)
        {
            List<CustomLayout> customLayouts = GetCustomLayouts(layoutName);

            if (customLayouts.Count == 0)
            {
                LogHelper.Information("No layout style found, no specific style has been applied");
                return null;
            }
            if (customLayouts.Count > 1)
            {
                LogHelper.Warning("Multiple layout layouts detected, the first one will be used");
            }

            return customLayouts[0];
        }

        /// <summary>
        /// The old layout is read before reassignment so it can be deleted once the slide uses the
        /// tagged layout. If no tagged layout exists and the backup flag is set, the slide uses the
        /// previous slide's layout instead. If neither branch assigns a layout, the slide keeps its
        /// own and nothing is deleted.
        /// </summary>
        public static void SetCustomLayout(Slide slide, string layoutTechnicalName, bool usePreviousSlideLayoutAsBackup)
        {
            CustomLayout currentCustomLayout = slide.CustomLayout;
            var customLayout = GetCustomLayout(layoutTechnicalName);
            if (customLayout != null)
            {
                slide.CustomLayout = customLayout;            
            }
            else if(usePreviousSlideLayoutAsBackup && slide.SlideIndex > 1)
            {
                // Uses the slide just before this one, since SlideIndex is 1-based; the first
                // slide has none and keeps its layout.
                slide.CustomLayout = ConstantsPpt.Instance.ActivePresentation.Slides[slide.SlideIndex - 1].CustomLayout;
            }

            // Mirrors the two assignment branches, so the old layout is deleted only after the
            // slide has moved off it. A failed delete is ignored and the layout stays in the
            // master.
            if(customLayout != null || (usePreviousSlideLayoutAsBackup && slide.SlideIndex > 1))
            {
                //For some reason, sometimes when you change a slide layout you cannot delete the original
                try 
                { 
                    currentCustomLayout.Delete(); 
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// The shorter POWER_USER_LAYOUT_DIVIDER search would also match the _CUSTOM tag. It runs
        /// only when no _CUSTOM layout exists, so the result never mixes the two kinds, and it is
        /// empty if neither exists.
        /// </summary>
        internal static List<CustomLayout> GetAllDividerLayouts()
        {
            var customLayouts = GetCustomLayouts("POWER_USER_LAYOUT_DIVIDER_CUSTOM");
            if(customLayouts.Count == 0)
            {
                customLayouts = GetCustomLayouts("POWER_USER_LAYOUT_DIVIDER");
            }
            return customLayouts;
        }

        /// <summary>
        /// The match is a case-sensitive substring test, so an empty name matches every layout.
        /// Results keep design order, then layout order.
        /// </summary>
        internal static List<CustomLayout> GetCustomLayouts(string name)
        {
            List<CustomLayout> customLayouts = new List<CustomLayout>();
            
            foreach (Design design in ConstantsPpt.Instance.ActivePresentation.Designs)
            {  
                foreach (CustomLayout customLayout in design.SlideMaster.CustomLayouts)
                {
                    if (customLayout.Name.Contains(name))
                    {
                        customLayouts.Add(customLayout);
                    }
                }
            }

            return customLayouts;
        }

        /// <summary>
        ///     This method only works if a slide or layout has been selected
        /// </summary>
        internal static string SetAsLayout(string name)
        {
            // An empty string is the failure result on every path. The name is returned only after
            // it has been written.
            if (!SlideHelper.HasSlideOrLayoutSelection())
            {
                return string.Empty;
            }

            try
            {
                SlideRange slideRange = SlideHelper.ActiveSlideRange;

                // Only one item can take the tag. A multi-selection raises a bad-practice
                // notification and changes nothing.
                if (slideRange.Count > 1)
                {
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_TO_SET_A_NEW_LAYOUT_YOU_NEED_TO_SELECT_ONLY_ONE_SLIDE_OR_LAYOUT,
                        Translations.NOTIFICATION_TITLE_TO_SET_A_NEW_LAYOUT_YOU_NEED_TO_SELECT_ONLY_ONE_SLIDE_OR_LAYOUT, NotificationType.BadPractice));

                    return string.Empty;
                }

                // Runs first so the tag moves to the selected item instead of also remaining on an
                // earlier holder.
                RemoveCustomLayoutsIfNeeded(name);

                // In the slide master and master thumbnail views the selected item is itself a
                // layout. In other views the selection is a slide, so the name goes on the layout
                // that slide uses.
                if(ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType == PpViewType.ppViewMasterThumbnails ||
                    ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType == PpViewType.ppViewSlideMaster)
                {
                    slideRange[1].AddName(name);
                }
                else
                {
                    slideRange[1].CustomLayout.AddName(name);
                }

                return name;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);

                return string.Empty;
            }
        }

        /// <summary>
        /// Gathers every existing name first, then walks designs and layouts from last to first and
        /// renames only the first match in that order. Stripping the tag keeps any surrounding
        /// text, so "Agenda POWER_USER_LAYOUT_AGENDA" becomes "Agenda " with the trailing space.
        /// </summary>
        internal static void RemoveCustomLayoutsIfNeeded(string layoutName)
        {
            var layoutNames = new HashSet<string>();

            // Recopilar todos los nombres de layout existentes
            foreach (Design design in ConstantsPpt.Instance.ActivePresentation.Designs)
            {
                foreach (CustomLayout layout in design.SlideMaster.CustomLayouts)
                {
                    layoutNames.Add(layout.Name);
                }
            }

            // Buscar y modificar el primer layout que contiene el patrón
            for (int i = ConstantsPpt.Instance.ActivePresentation.Designs.Count; i >= 1; i--)
            {
                Microsoft.Office.Interop.PowerPoint.Design design = ConstantsPpt.Instance.ActivePresentation.Designs[i];

                for (int j = design.SlideMaster.CustomLayouts.Count; j >= 1; j--)
                {
                    CustomLayout customLayout = design.SlideMaster.CustomLayouts[j];

                    if (customLayout.Name.Contains(layoutName))
                    {
                        string newName = customLayout.Name.Replace(layoutName, string.Empty);

                        if (string.IsNullOrEmpty(newName))
                        {
                            newName = DEFAULT_LAYOUT_NAME;
                        }

                        // Manejar nombres duplicados
                        int counter = 1;
                        // On a clash the stripped name is replaced by the numbered default. If
                        // "Agenda " is taken, the result is "Master slide (1)", or "Master slide
                        // (2)" if that is taken too.
                        while (layoutNames.Contains(newName))
                        {
                            newName = $"{DEFAULT_LAYOUT_NAME} ({counter})";
                            counter++;
                        }

                        customLayout.SetName(newName);

                        return; // Solo modifica el primero que encuentre
                    }
                }
            }
        }

        /// <summary>
        /// Only an exact, case-sensitive match works. A tag with extra text, or the plain
        /// POWER_USER_LAYOUT_DIVIDER tag, throws InvalidEnumArgumentException.
        /// </summary>
        internal static CustomLayoutType GetCustomLayoutType(string layoutTechnicalName)
        {
            switch (layoutTechnicalName)
            {
                case "POWER_USER_LAYOUT_AGENDA":
                    return CustomLayoutType.Agenda;
                case "POWER_USER_LAYOUT_DIVIDER_CUSTOM":
                    return CustomLayoutType.Divider;
                case "POWER_USER_LAYOUT_TEMPLATES":
                    return CustomLayoutType.Templates;
                case "POWER_USER_LAYOUT_TOMBSTONES":
                    return CustomLayoutType.Tombstones;
                default:
                    throw new InvalidEnumArgumentException("Layout name not supported '" + layoutTechnicalName + "'");
            }
        }

        /// <summary>
        /// Unlike GetCustomLayoutType, this is a substring test, so the name may contain other
        /// text.
        /// </summary>
        internal static bool AlreadyHasCustomLayout(CustomLayoutType customLayoutType, string customLayoutName)
        {
            switch (customLayoutType)
            {
                case CustomLayoutType.Agenda:
                    return HasAgendaCustomLayout(customLayoutName);

                case CustomLayoutType.Divider:
                    return HasDividerCustomLayout(customLayoutName);

                case CustomLayoutType.Templates:
                    return HasTemplatesCustomLayout(customLayoutName);

                case CustomLayoutType.Tombstones:
                    return HasTombstonesCustomLayout(customLayoutName);

                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        private static bool HasAgendaCustomLayout(string layoutTechnicalName)
        {
            return layoutTechnicalName.Contains("POWER_USER_LAYOUT_AGENDA");
        }

        /// <summary>
        /// A name with only POWER_USER_LAYOUT_DIVIDER fails this test, both here and in
        /// HasCustomLayout.
        /// </summary>
        private static bool HasDividerCustomLayout(string layoutTechnicalName)
        {
            return layoutTechnicalName.Contains("POWER_USER_LAYOUT_DIVIDER_CUSTOM");
        }

        private static bool HasTemplatesCustomLayout(string layoutTechnicalName)
        {
            return layoutTechnicalName.Contains("POWER_USER_LAYOUT_TEMPLATES");
        }

        private static bool HasTombstonesCustomLayout(string layoutTechnicalName)
        {
            return layoutTechnicalName.Contains("POWER_USER_LAYOUT_TOMBSTONES");
        }

        /// <summary>
        /// Starts from the type's own name, then appends the name of each type whose tag appears in
        /// multipleLayoutName, always in the order Agenda, Divider, Templates, Tombstones. For
        /// example, type Tombstones with both the agenda and tombstones tags gives the Tombstones
        /// name, then the Agenda name, then the Tombstones name again.
        /// </summary>
        internal static string GetMultipleLayoutName(CustomLayoutType customLayoutType, string multipleLayoutName)
        {
            string multiLayoutName = customLayoutType.GetName();

            if(HasAgendaCustomLayout(multipleLayoutName))
            {
                multiLayoutName = multiLayoutName + CustomLayoutType.Agenda.GetName();
            }

            if(HasDividerCustomLayout(multipleLayoutName))
            {
                multiLayoutName = multiLayoutName + CustomLayoutType.Divider.GetName();
            }

            if(HasTemplatesCustomLayout(multipleLayoutName))
            {
                multiLayoutName = multiLayoutName + CustomLayoutType.Templates.GetName();
            }

            if(HasTombstonesCustomLayout(multipleLayoutName))
            {
                multiLayoutName = multiLayoutName + CustomLayoutType.Tombstones.GetName();
            }

            return multiLayoutName;
        }

        internal static bool HasCustomLayout(string layoutName)
        {
            return HasAgendaCustomLayout(layoutName) ||
                HasDividerCustomLayout(layoutName) ||
                HasTemplatesCustomLayout(layoutName) ||
                HasTombstonesCustomLayout(layoutName);
        }

        /// <summary>
        /// Surrounding spaces survive stripping. "Intro POWER_USER_LAYOUT_AGENDA" gives "Intro ",
        /// while the tag alone gives "Master slide".
        /// </summary>
        internal static string GetCleanedFunctionalName(string customLayoutName)
        {
            string cleanedCustomLayoutName = customLayoutName
                .Replace("POWER_USER_LAYOUT_AGENDA", string.Empty)
                .Replace("POWER_USER_LAYOUT_DIVIDER_CUSTOM", string.Empty)
                .Replace("POWER_USER_LAYOUT_TEMPLATES", string.Empty)
                .Replace("POWER_USER_LAYOUT_TOMBSTONES", string.Empty);

            if (string.IsNullOrEmpty(cleanedCustomLayoutName))
            {
                cleanedCustomLayoutName = DEFAULT_LAYOUT_NAME;
            }

            return cleanedCustomLayoutName;
        }

        /// <summary>
        /// Skips masters without parts and parts without a root element. Any exception yields
        /// false, so a read failure looks the same as absence.
        /// </summary>
        public static bool ExistsLayoutWithCustomData(IPresentationPpt presentation, string baseName, string value)
        {
            bool found = false;

            try
            {
                found = presentation.Designs.Cast<Design>().Where(design => design.SlideMaster.CustomerData.Count > 0)
                  .Any(design => design.SlideMaster.CustomerData.Cast<CustomXMLPart>()
                  .Where(customerData => customerData.DocumentElement != null)
                  .Any(customerData => customerData.DocumentElement.BaseName == baseName &&
                  customerData.DocumentElement.Text == value));

            }
            catch (Exception)
            {
                found = false;
            }

            return found;
        }
    }
}
