/*
 * Slide helpers for checking whether a tag is present, writing speaker notes, and appending a
 * custom layout marker to the slide name. The marker steps are the same as in
 * CustomLayoutExtension.AddName.
 */
using SydaRel.Model.Enums;
using System;
using PuCommon.Model.Logging;
using Microsoft.Office.Core;
using ZaltaVan.Model.Helpers;
using PuCommon.Model.Helpers;
using Microsoft.Office.Interop.PowerPoint;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;

namespace SydaRel.Model.Helpers.Extensions
{
    internal static class SlideExtension
    {
        internal static bool HasTag(this Slide slide, string tagKey)
        {
            try
            {
                // A null or empty tag value counts as absent, and so does any exception thrown
                // while reading tags.
                return !string.IsNullOrEmpty(slide.Tags[tagKey]);
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal static void InsertNote(this Slide slide, string value)
        {
            try
            {
                // Writes to the second shape of the notes page, using PowerPoint's 1-based index;
                // any failure is logged and not rethrown.
                slide.NotesPage.Shapes[2].TextFrame.TextRange.Text = value;
            }
            catch (Exception exception)
            {
                exception.Error();
            }
        }

        internal static void AddName(this Slide slide, string customLayoutName)
        {
            var layoutType = CustomLayoutHelper.GetCustomLayoutType(customLayoutName);
            var tags = slide.Name;

            if (CustomLayoutHelper.AlreadyHasCustomLayout(layoutType, tags))
            {
                return;
            }

            var multipleLayoutName = CustomLayoutHelper.GetMultipleLayoutName(layoutType, tags);
            CustomLayoutHelper.RemoveCustomLayoutsIfNeeded(customLayoutName);
            var name = CustomLayoutHelper.GetCleanedFunctionalName(slide.Name);
            // Unlike CustomLayoutExtension.AddName, this step neither checks HasCustomLayout nor
            // sets a matching name; the cleaned name is always prefixed to the marker.
            slide.Name = name + multipleLayoutName;
        }
    }
}
