/*
 * Renames PowerPoint custom layouts with help from an ICustomLayoutHelper. SetName and AddName
 * both end in DoSetName, which first stores the cleaned functional name in MatchingName and then
 * chooses the new Name. AddName returns early when the helper says the current name already has
 * the layout type. Otherwise it builds the suffix and asks the helper to remove other layouts if
 * needed before renaming.
 */
using SydaRel.Model.Layouts;

namespace SydaRel.Model.COM.Extensions
{
    internal static class CustomLayoutExtension
    {
        public static void SetName(this Microsoft.Office.Interop.PowerPoint.CustomLayout customLayout,
            string technicalName, ICustomLayoutHelper customLayoutHelper)
        {
            // Passing true means that a technical name the helper recognises replaces the whole
            // name.
            DoSetName(customLayout, technicalName, true, customLayoutHelper);
        }

        public static void AddName(this Microsoft.Office.Interop.PowerPoint.CustomLayout customLayout,
            string customLayoutName, ICustomLayoutHelper customLayoutHelper)
        {
            CustomLayoutType customLayoutType = customLayoutHelper.GetCustomLayoutType(customLayoutName);
            string layoutName = customLayout.Name;

            if (customLayoutHelper.AlreadyHasCustomLayout(customLayoutType, layoutName)) return;

            string multipleLayoutName = customLayoutHelper.GetMultipleLayoutName(customLayoutType, layoutName);
            customLayoutHelper.RemoveCustomLayoutsIfNeeded(customLayoutName);

            DoSetName(customLayout, multipleLayoutName, false, customLayoutHelper);
        }

        private static void DoSetName(Microsoft.Office.Interop.PowerPoint.CustomLayout customLayout,
            string technicalName, bool onlyUseTechnicalName, ICustomLayoutHelper customLayoutHelper)
        {
            // The current Name is read before it is overwritten below, so MatchingName keeps the
            // cleaned original name.
            var functionalName = customLayoutHelper.GetCleanedFunctionalName(customLayout.Name);
            customLayout.MatchingName = functionalName;

            if (customLayoutHelper.HasCustomLayout(technicalName))
            {
                if (onlyUseTechnicalName)
                {
                    customLayout.Name = technicalName;
                }
                else
                {
                    // For example, functional "Title" and technical "X" give "TitleX".
                    customLayout.Name = functionalName + technicalName;
                }
            }
            else
            {
                // If the helper does not recognise the technical name, the layout keeps only its
                // cleaned functional name.
                customLayout.Name = functionalName;
            }
        }
    }
}
