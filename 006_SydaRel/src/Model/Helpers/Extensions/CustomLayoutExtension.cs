/*
 * Renames PowerPoint custom layouts so that their Name carries a technical layout marker, while
 * the cleaned functional name is also stored in MatchingName. SetName replaces the name with the
 * technical name outright. AddName builds a combined marker from the layout type and the current
 * name, then keeps the functional part in front of it. Both paths end in DoSetName, and all name
 * parsing and classification is done by CustomLayoutHelper.
 */
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Enums;

namespace SydaRel.Model.Helpers.Extensions
{
    internal static class CustomLayoutExtension
    {
        internal static bool HasCustomLayout(this CustomLayout customLayout)
        {
            return CustomLayoutHelper.HasCustomLayout(customLayout.Name);
        }
        
        /// <summary>
        /// If HasCustomLayout does not recognise technicalName, the layout ends up with only its
        /// cleaned functional name.
        /// </summary>
        internal static void SetName(this CustomLayout customLayout, string technicalName)
        {
            DoSetName(customLayout, technicalName, true);
        }

        internal static void AddName(this CustomLayout customLayout, string customLayoutName)
        {
            var layoutType = CustomLayoutHelper.GetCustomLayoutType(customLayoutName);
            var tags = customLayout.Name;

            // If the layout's name already carries this layout type, the call returns and changes
            // nothing, so calling AddName twice does not add the marker twice.
            if (CustomLayoutHelper.AlreadyHasCustomLayout(layoutType, tags))
            {
                return;
            }

            var multipleLayoutName = CustomLayoutHelper.GetMultipleLayoutName(layoutType, tags);
            // This runs before the rename and takes only the new layout name, not this layout
            // object.
            CustomLayoutHelper.RemoveCustomLayoutsIfNeeded(customLayoutName);
            DoSetName(customLayout, multipleLayoutName, false);
        }

        private static void DoSetName(CustomLayout customLayout, string technicalName, bool onlyUseTechnicalName)
        {
            var cleanedFunctionalName = CustomLayoutHelper.GetCleanedFunctionalName(customLayout.Name);
            // MatchingName is set before the branch, so it is updated even when Name falls back to
            // the cleaned name alone.
            customLayout.MatchingName = cleanedFunctionalName;

            if (CustomLayoutHelper.HasCustomLayout(technicalName))
            {
                if (onlyUseTechnicalName)
                {
                    customLayout.Name = technicalName;
                }
                else
                {
                    // The functional part goes before the marker; for example, cleaned name
                    // "Intro" and technical name "T" give "IntroT".
                    customLayout.Name = cleanedFunctionalName + technicalName;
                }
            }
            else
            {
                customLayout.Name = cleanedFunctionalName;
            }
        }
    }
}
