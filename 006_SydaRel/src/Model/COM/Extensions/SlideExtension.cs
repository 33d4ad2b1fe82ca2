/*
 * Adds slide helpers: testing for a non-empty tag, writing speaker notes, and adding a layout-type
 * suffix to a view slide's name through ICustomLayoutHelper. HasTag and InsertNote never throw.
 * HasTag returns false on failure, and InsertNote logs the error.
 */
using System;
using SydaRel.Model.Layouts;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.COM.Extensions
{
    internal static class SlideExtension
    {
        internal static bool HasTag(this Microsoft.Office.Interop.PowerPoint.Slide slide, string tagKey)
        {
            try
            {
                // A missing tag, an empty tag and any exception all count as no tag.
                return !string.IsNullOrEmpty(slide.Tags[tagKey]);
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal static void InsertNote(this Microsoft.Office.Interop.PowerPoint.Slide slide, string value)
        {
            try
            {
                // The text goes into the second shape of the notes page. A failure is only logged,
                // so the caller goes on.
                slide.NotesPage.Shapes[2].TextFrame.TextRange.Text = value;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        internal static void AddName(this IViewSlide slide, string customLayoutName, ICustomLayoutHelper customLayoutHelper)
        {
            CustomLayoutType customLayoutType = customLayoutHelper.GetCustomLayoutType(customLayoutName);
            string layoutName = slide.Name;

            if (customLayoutHelper.AlreadyHasCustomLayout(customLayoutType, layoutName)) return;

            string methodType = customLayoutHelper.GetMultipleLayoutName(customLayoutType, layoutName);
            customLayoutHelper.RemoveCustomLayoutsIfNeeded(customLayoutName);
            
            var cleanedName = customLayoutHelper.GetCleanedFunctionalName(slide.Name);
            // Unlike the custom layout version, the suffix is always added to the cleaned name,
            // with no HasCustomLayout check and no MatchingName.
            slide.Name = cleanedName + methodType;
        }
    }
}
