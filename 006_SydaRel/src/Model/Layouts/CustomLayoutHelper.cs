/*
 * Finds, tags and renames custom layouts in the active PowerPoint presentation using marker
 * strings embedded in each layout's Name, one marker per CustomLayoutType. Markers are matched as
 * substrings, so one name can carry several. Every lookup walks all designs and the custom layouts
 * of each design's slide master. SetAsLayout picks the selected master layout or the layout of one
 * selected slide, strips the marker from a layout that already holds it, then appends markers to
 * the selected layout's cleaned name. Marker strings come from GetName, and GetCustomLayoutType
 * maps the exact strings back.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using SydaRel.Model.COM;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Factories;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace SydaRel.Model.Layouts
{
    internal partial class CustomLayoutHelper : ICustomLayoutHelper
    {
        private IPptApplicationProvider _pptApplicationProvider;
        private INotificationManager _notificationManager;
        private ISlideHelper _slideHelper;
        private IPptComWrapperFactories _comWrapperFactories;
        /// <summary>
        /// Used when removing markers leaves a layout name empty, and as the base for numbered
        /// names when a stripped name collides with an existing one.
        /// </summary>
        private const string DEFAULT_LAYOUT_NAME = "Master slide";

        public CustomLayoutHelper(IPptApplicationProvider pptApplicationProvider, IPptComWrapperFactories comWrapperFactories,
            INotificationManager notificationManager, ISlideHelper slideHelper)
        {
            _pptApplicationProvider = pptApplicationProvider;
            _comWrapperFactories = comWrapperFactories;
            _notificationManager = notificationManager;
            _slideHelper = slideHelper;
        }

        /// <summary>
        /// Read through the provider on each use, so it follows whichever presentation is active at
        /// that moment.
        /// </summary>
        private IPptPresentation ActivePresentation => _pptApplicationProvider.PptApplication.ActivePresentation;

        /// <summary>
        /// Returns the first layout whose name contains layoutName, in design-then-layout order, or
        /// null when none matches. Several matches only log a warning.
        /// </summary>
        public CustomLayout GetCustomLayout(string layoutName)
        {
            var customLayouts = GetCustomLayouts(layoutName);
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
        /// Assigns the named layout, or, when none is found and backup is allowed, the layout of
        /// the previous slide. The slide's former layout is then deleted.
        /// </summary>
        public void SetCustomLayout(IPptSlide slide, string layoutTechnicalName, bool usePreviousSlideLayoutAsBackup)
        {
            // Captured before reassignment so the replaced layout can still be deleted afterwards.
            IPptCustomLayout originalLayout = slide.CustomLayout;

            var customLayout = this.GetCustomLayout(layoutTechnicalName);
            if (customLayout != null)
            {
                slide.CustomLayout = _comWrapperFactories.CreateCustomLayout(customLayout);
            }
            else if (usePreviousSlideLayoutAsBackup && slide.SlideIndex > 1)
            {
                // Slides2 is indexed from 1, so this is the slide just before; the first slide has
                // no previous slide and keeps its layout.
                slide.CustomLayout = ActivePresentation.Slides2[slide.SlideIndex - 1].CustomLayout;
            }

            // The old layout is deleted only when a replacement was attempted.
            if (customLayout != null || (usePreviousSlideLayoutAsBackup && slide.SlideIndex > 1))
                try
                {
                    // Any exception from Delete is swallowed, and the new layout assignment stays
                    // in place.
                    originalLayout.Delete();
                }
                catch (Exception)
                {
                    // ignored
                }
        }

        public List<CustomLayout> GetAllDividerLayouts()
        {
            //Hack to get all combinations of the divider layout names
            var customLayouts = GetCustomLayouts("POWER_USER_LAYOUT_DIVIDER_CUSTOM");
            if (customLayouts.Count == 0)
            {
                // Every name containing the _CUSTOM marker also contains this shorter one, so this
                // broader search runs only when the exact marker finds nothing.
                customLayouts = GetCustomLayouts("POWER_USER_LAYOUT_DIVIDER");
            }
            return customLayouts;
        }

        /// <summary>
        /// Collects every layout across all designs whose name contains name, using an ordinal,
        /// case-sensitive match. It returns an empty list rather than null when nothing matches.
        /// </summary>
        public List<CustomLayout> GetCustomLayouts(string name)
        {
            var customLayouts = new List<CustomLayout>();
            foreach (Design design in ActivePresentation.Designs)
            {
                foreach (CustomLayout layout in design.SlideMaster.CustomLayouts)
                {

                    if (layout.Name.Contains(name))
                    {
                        customLayouts.Add(layout);

                    }
                }
            }
            return customLayouts;
        }


        /// <summary>
        /// Tags the selected layout with the marker name and returns name. It returns an empty
        /// string when nothing usable is selected or when tagging throws, for example when name is
        /// not one of the four exact markers GetCustomLayoutType accepts.
        /// </summary>
        public string SetAsLayout(string name)
        {
            IViewSlide selectedSlideOrLayout;

            var application = _pptApplicationProvider.PptApplication;
            // In master view a selected layout is used directly; otherwise the layout behind a
            // single selected slide is tagged.
            if (_slideHelper.IsInMasterView() && _slideHelper.HasLayoutSelection(false))
            {
                selectedSlideOrLayout = application.ActiveWindow2.ActiveMaster;
            }
            else if (_slideHelper.HasSlideSelection())
            {
                var selectedSlides = application.ActiveWindow2.ActiveSlideRange;
                if (selectedSlides.Count != 1)
                {
                    _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_TO_SET_A_NEW_LAYOUT_YOU_NEED_TO_SELECT_ONLY_ONE_SLIDE_OR_LAYOUT,
                        Translations.NOTIFICATION_TITLE_TO_SET_A_NEW_LAYOUT_YOU_NEED_TO_SELECT_ONLY_ONE_SLIDE_OR_LAYOUT, NotificationType.Warning, 7), true);
                    return string.Empty;
                }

                // The slide range is indexed from 1, so this is the one selected slide.
                selectedSlideOrLayout = selectedSlides[1].CustomLayout;
            }
            else
            {
                return string.Empty;
            }
 
            try
            {
                // Runs before tagging so the marker is first moved off a layout that already
                // carries it.
                RemoveCustomLayoutsIfNeeded(name);
                AddLayoutNameToViewSlide(selectedSlideOrLayout, name);

                return name;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Strips layoutName from one layout that carries it. Designs and layouts are scanned from
        /// last to first, and the scan stops after the first match, so at most one layout is
        /// renamed per call.
        /// </summary>
        public void RemoveCustomLayoutsIfNeeded(string layoutName)
        {
            // A snapshot of all current names, taken before any rename, used to keep the stripped
            // name from duplicating an existing name.
            var existingTechnicalLayoutNames = new HashSet<string>();
            foreach (Design design in ActivePresentation.Designs)
            {
                foreach (CustomLayout layout in design.SlideMaster.CustomLayouts)
                {
                    existingTechnicalLayoutNames.Add(layout.Name);
                }
            }

            // Loops run from Count down to 1 because these COM collections are 1-based.
            for (int i = ActivePresentation.Designs.Count; i >= 1; i--)
            {
                Design design = ActivePresentation.Designs[i];
                for (int ii = design.SlideMaster.CustomLayouts.Count; ii >= 1; ii--)
                {
                    CustomLayout layout = design.SlideMaster.CustomLayouts[ii];

                    if (layout.Name.Contains(layoutName))
                    {
                        //Remove the indicator that this is a custom template from the name
                        string matchingName = layout.Name.Replace(layoutName, string.Empty);
                        if (string.IsNullOrEmpty(matchingName))
                        {
                            matchingName = DEFAULT_LAYOUT_NAME;
                        }
                        int count = 1;
                        // A collision switches to numbered default names rather than numbering the
                        // stripped name: if "Title" is taken, the result is "Master slide (1)",
                        // then "Master slide (2)" if that is taken too.
                        while (existingTechnicalLayoutNames.Contains(matchingName))
                        {
                            matchingName = string.Format("{0} ({1})", DEFAULT_LAYOUT_NAME, count);
                            count++;
                        }

                        RenameCustomLayout(layout, matchingName);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Accepts only the four exact marker strings, the reverse of GetName. Anything else,
        /// including POWER_USER_LAYOUT_DIVIDER without _CUSTOM or a name with extra text, throws
        /// InvalidEnumArgumentException.
        /// </summary>
        public CustomLayoutType GetCustomLayoutType(string layoutTechnicalName)
        {
            switch (layoutTechnicalName)
            {
                case "POWER_USER_LAYOUT_AGENDA":
                    return CustomLayoutType.Agenda;
                case "POWER_USER_LAYOUT_DIVIDER_CUSTOM":
                    return CustomLayoutType.Divider;
                case "POWER_USER_LAYOUT_TEMPLATES":
                    return CustomLayoutType.PuSlides;
                case "POWER_USER_LAYOUT_TOMBSTONES":
                    return CustomLayoutType.Tombstones;
                default:
                    throw new InvalidEnumArgumentException("Layout name not supported '" + layoutTechnicalName + "'");
            }
        }

        /// <summary>
        /// True when customLayoutName already contains the marker for customLayoutType; any other
        /// enum value throws.
        /// </summary>
        public bool AlreadyHasCustomLayout(CustomLayoutType customLayoutType, string customLayoutName)
        {
            switch (customLayoutType)
            {
                case CustomLayoutType.Agenda:
                    return HasAgendaCustomLayout(customLayoutName) ? true : false;
                case CustomLayoutType.Divider:
                    return HasDividerCustomLayout(customLayoutName) ? true : false;
                case CustomLayoutType.PuSlides:
                    return HasTemplatesCustomLayout(customLayoutName) ? true : false;
                case CustomLayoutType.Tombstones:
                    return HasTombstonesCustomLayout(customLayoutName) ? true : false;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Builds a marker suffix: the marker of customLayoutType first, then each marker already
        /// in multipleLayoutName, in the fixed order Agenda, Divider, Templates, Tombstones. For
        /// Agenda and "XPOWER_USER_LAYOUT_TOMBSTONES", the result is
        /// "POWER_USER_LAYOUT_AGENDAPOWER_USER_LAYOUT_TOMBSTONES".
        /// </summary>
        public string GetMultipleLayoutName(CustomLayoutType customLayoutType, string multipleLayoutName)
        {
            string customLayoutName = customLayoutType.GetName();

            if (HasAgendaCustomLayout(multipleLayoutName))
            {
                customLayoutName += CustomLayoutType.Agenda.GetName();
            }

            if (HasDividerCustomLayout(multipleLayoutName))
            {
                customLayoutName += CustomLayoutType.Divider.GetName();
            }

            if (HasTemplatesCustomLayout(multipleLayoutName))
            {
                customLayoutName += CustomLayoutType.PuSlides.GetName();
            }

            if (HasTombstonesCustomLayout(multipleLayoutName))
            {
                customLayoutName += CustomLayoutType.Tombstones.GetName();
            }

            return customLayoutName;
        }

        /// <summary>
        /// True when layoutName contains any of the four markers.
        /// </summary>
        public bool HasCustomLayout(string layoutName)
        {
            return HasAgendaCustomLayout(layoutName) || HasDividerCustomLayout(layoutName) || HasTemplatesCustomLayout(layoutName) || HasTombstonesCustomLayout(layoutName);
        }

        /// <summary>
        /// Removes every occurrence of all four markers, so "TitlePOWER_USER_LAYOUT_AGENDA" gives
        /// "Title" and a name made only of markers gives "Master slide".
        /// </summary>
        public string GetCleanedFunctionalName(string customLayoutName)
        {
            string functionalName = customLayoutName.Replace("POWER_USER_LAYOUT_AGENDA", string.Empty).Replace("POWER_USER_LAYOUT_DIVIDER_CUSTOM", string.Empty).Replace("POWER_USER_LAYOUT_TEMPLATES", string.Empty).Replace("POWER_USER_LAYOUT_TOMBSTONES", string.Empty);
            if (string.IsNullOrEmpty(functionalName))
            {
                functionalName = DEFAULT_LAYOUT_NAME;
            }

            return functionalName;
        }

        /// <summary>
        /// Collects the designs whose slide master holds a custom XML part with a root element
        /// whose BaseName equals baseName and whose text equals value. Each match is wrapped
        /// through the factory, and the method reports whether any were found.
        /// </summary>
        public bool TryGetLayoutsWithCustomData(IPptPresentation presentation, string baseName, string value, out IEnumerable<IPptDesign> foundDesigns)
        {
            foundDesigns = new List<IPptDesign>();
            try
            {
                foreach (Design design in presentation.Designs.Cast<Design>()
                             .Where(design => design.SlideMaster.CustomerData.Count > 0))
                {
                    if (design.SlideMaster.CustomerData.Cast<Microsoft.Office.Core.CustomXMLPart>()
                        .Where(customerData => customerData.DocumentElement != null)
                        .Any(customerData =>
                            customerData.DocumentElement.BaseName == baseName &&
                            customerData.DocumentElement.Text == value))
                    {
                        ((List<IPptDesign>)foundDesigns).Add(_comWrapperFactories.CreateDesign(design));
                    }
                }
            }
            catch (Exception)
            {
            }

            // Any exception during the scan is swallowed, so foundDesigns keeps only the designs
            // gathered before it and the result reflects only those.
            return foundDesigns.Any();
        }

        #region Private Methods

        /// <summary>
        /// Appends the marker for customLayoutName to the slide's name while keeping markers it
        /// already has. It does nothing when that marker is already present.
        /// </summary>
        private void AddLayoutNameToViewSlide(IViewSlide slide, string customLayoutName)
        {
            var customLayoutType = GetCustomLayoutType(customLayoutName);
            var actualCustomLayoutName = slide.Name;

            if (AlreadyHasCustomLayout(customLayoutType, actualCustomLayoutName))
            {
                return;
            }
            string multipleLayoutName = GetMultipleLayoutName(customLayoutType, actualCustomLayoutName);

            // Runs again after SetAsLayout's call. Each call renames at most one layout still
            // holding the marker, and this slide is not matched because its name was just checked
            // not to contain it.
            RemoveCustomLayoutsIfNeeded(customLayoutName);
            string functionalName = GetCleanedFunctionalName(slide.Name);
            // With slide "TitlePOWER_USER_LAYOUT_TOMBSTONES" and the Agenda marker, the new name
            // is "Title" followed by the Agenda marker and then the Tombstones marker.
            slide.Name = functionalName + multipleLayoutName;
        }

        /// <summary>
        /// Sets MatchingName to the marker-free name. Name takes technicalName only when that still
        /// contains a marker; otherwise it takes the marker-free name. Removing Agenda from
        /// "TitlePOWER_USER_LAYOUT_AGENDAPOWER_USER_LAYOUT_TOMBSTONES" sets Name to
        /// "TitlePOWER_USER_LAYOUT_TOMBSTONES", while from "TitlePOWER_USER_LAYOUT_AGENDA" it sets
        /// Name to "Title".
        /// </summary>
        private void RenameCustomLayout(CustomLayout customLayout, string technicalName)
        {
            string functionalName = GetCleanedFunctionalName(customLayout.Name);
            customLayout.MatchingName = functionalName;
            if (HasCustomLayout(technicalName))
            {
                customLayout.Name = technicalName;
            }
            else
            {
                customLayout.Name = functionalName;
            }
        }

        /// <summary>
        /// These four helpers are plain substring checks against the markers from GetName, and each
        /// throws on a null name.
        /// </summary>
        private static bool HasAgendaCustomLayout(string layoutTechnicalName)
        {
            return layoutTechnicalName.Contains(CustomLayoutType.Agenda.GetName());
        }

        private static bool HasDividerCustomLayout(string layoutTechnicalName)
        {
            return layoutTechnicalName.Contains(CustomLayoutType.Divider.GetName());
        }

        private static bool HasTemplatesCustomLayout(string layoutTechnicalName)
        {
            return layoutTechnicalName.Contains(CustomLayoutType.PuSlides.GetName());
        }

        private static bool HasTombstonesCustomLayout(string layoutTechnicalName)
        {
            return layoutTechnicalName.Contains(CustomLayoutType.Tombstones.GetName());
        }

        #endregion
    }
}
