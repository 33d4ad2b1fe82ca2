/*
 * Links shared slide libraries to the user's company template settings. When a slide library is
 * created, it copies the file extension from a matching setting.
 * RemoveUnusedCompanyTemplatesSettings drops settings that no server slide library still matches.
 * A match needs an equal name, an equal server path and an equal parsed modification date.
 */
using System.IO;
using PuCommon.Model.DateAndTime;
using ZaltaVan.Model.Library.Templates;
using ZaltaVan.Model.Serialization.SharedLibraries;
using ZaltaVan.Model.UserSettings;
using System.Collections.Generic;
using System.Linq;

namespace ZaltaVan.Model.SharedLibraries
{
    static class PuSharedSlideLibraryHelper
    {
        public static PuSharedSlideLibrary CreateSharedSlideLibrary(
IApplicationUserSettingsManager userSettings,
SerializedSharedSlide sharedSlide,
string companyName, string teamName)
        {
            var ext = GetExtension(sharedSlide, userSettings);

            return new PuSharedSlideLibrary(companyName, teamName, sharedSlide.Path,
                sharedSlide.Name, sharedSlide.ModificationDate, ext);
        }

        /// <summary>
        /// Path.GetExtension of a null FilePath gives null, so with no match the slide library
        /// falls back to ".pptx". The extra braces only open a scope.
        /// </summary>
        private static string GetExtension(SerializedSharedSlide slideLibrary, IApplicationUserSettingsManager userSettings)
        {
            var existingSlideLibrary = userSettings.CompanyTemplatesLibraries.FirstOrDefault(
                l => EqualsSharedSlideLibrary(l, slideLibrary));
            {
                return Path.GetExtension(existingSlideLibrary?.FilePath);
            }
        }

        private static bool EqualsSharedSlideLibrary(CategorizedTemplates arg,
            SerializedSharedSlide slideLibrary)
        {
            if (arg.Name == slideLibrary.Name)
            {
                if (arg.SourcePath == slideLibrary.Path)
                {
                    return arg.Date == DateTimeHelper.Convert(slideLibrary.ModificationDate, out var _);
                }
            }
            return false;
        }

        /// <summary>
        /// The model overload compares against ModificationDate, which the base constructor parsed
        /// with the same converter, so both overloads agree for the same record.
        /// </summary>
        private static bool EqualsSharedSlideLibrary(CategorizedTemplates arg,
            PuSharedSlideLibrary slideLibrary)
        {
            if (arg.Name == slideLibrary.Name)
            {
                if (arg.SourcePath == slideLibrary.ServerPath)
                {
                    return arg.Date == slideLibrary.ModificationDate;
                }
            }
            return false;
        }

        public static void RemoveUnusedCompanyTemplatesSettings(List<PuSharedLibraries> sharedLibraries,
            IApplicationUserSettingsManager userSettings)
        {
            var serverTemplates = sharedLibraries
                .SelectMany(s => s.Slides).ToArray();
            var templates = new List<CategorizedTemplates>(userSettings.CompanyTemplatesLibraries);
            // Walks backwards so that RemoveAt never shifts an index still to be visited. With
            // settings [A, B, C] and only B on the server, C and then A are removed.
            for (int i = templates.Count - 1; i >= 0; i--)
            {
                if (!serverTemplates.Any(s => EqualsSharedSlideLibrary(templates[i], s)))
                {
                    templates.RemoveAt(i);
                }
            }

            // Only this assignment updates the settings; the removals above work on a copy.
            userSettings.CompanyTemplatesLibraries = templates;
        }
    }
}
