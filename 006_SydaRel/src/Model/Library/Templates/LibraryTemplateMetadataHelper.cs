using Newtonsoft.Json;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using System;
using System.Collections.Generic;
using System.IO;

namespace SydaRel.Model.Library.Templates
{
    /// <summary>
    /// Reads and writes the JSON metadata cache that lets a template be loaded without regenerating
    /// its preview images.
    /// </summary>
    internal class LibraryTemplateMetadataHelper
    {
        /// <summary>
        /// This method will create a metadata file so that the next time the template is read it do not get the images, it use this metadata file
        /// </summary>
        /// <param name="metadataFilePath">Path to where to store the file</param>
        /// <param name="slideInformationList">Slides list information</param>
        /// <param name="sectionsNameBySlide">Section name by slide Id</param>
        public static void CreateMetadataFile(string metadataFilePath, List<TemplateSlideInformation> slideInformationList, Dictionary<uint, string> sectionsNameBySlide)
        {
            TemplatePresentationInformation presentationInformation = new TemplatePresentationInformation
            {
                SlideInformations = slideInformationList,
                SectionsNameBySlideId = sectionsNameBySlide,
                Date = DateTime.UtcNow
            };

            // Write failures are logged and swallowed, so a missing cache file only costs a slower
            // next load.
            try
            {
                JsonSerializer serializer = JsonSerializer.Create();
                using (TextWriter fileWriter = new StreamWriter(metadataFilePath))
                {
                    serializer.Serialize(fileWriter, presentationInformation);
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e, null, catchException: true);
            }
        }

        /// <summary>
        /// Try to create a cached presentation information from the metadata file
        /// </summary>
        /// <param name="metadataFilePath">Path to the metadata file</param>
        /// <param name="templateFilePath">Path to the template file</param>
        /// <param name="presentationInformation">The presentation info</param>
        /// <returns>The success state of the operation</returns>
        public static bool TryCreateInformationFromMetadataFile(string metadataFilePath, string templateFilePath,
            out TemplatePresentationInformation presentationInformation)
        {
            presentationInformation = null;
            try
            {
                FileInfo templateFileInfo = new FileInfo(templateFilePath);

                // Without either file there is nothing to compare, so the caller must rebuild the
                // information.
                if (!File.Exists(metadataFilePath) || !templateFileInfo.Exists)
                {
                    return false;
                }

                DateTime templateFileLastWriteTime = templateFileInfo.LastWriteTimeUtc;
                JsonSerializer serializer = JsonSerializer.Create();

                TemplatePresentationInformation tmpPresentationInformation;

                using (StreamReader file = File.OpenText(metadataFilePath))
                using (JsonTextReader reader = new JsonTextReader(file))
                {
                    tmpPresentationInformation = serializer.Deserialize<TemplatePresentationInformation>(reader);
                }

                // Increment the date to take into account the PowerPoint precision of 1 minute.
                if (templateFileLastWriteTime > tmpPresentationInformation.Date.AddMinutes(1) || tmpPresentationInformation.SlideInformations == null)
                {
                    // The whole folder holding the metadata is recreated, so preview images stored
                    // beside it are discarded too.
                    CleanCache(Path.GetDirectoryName(metadataFilePath));
                    return false;
                }

                presentationInformation = tmpPresentationInformation;
                return true;
            }
            catch (Exception e)
            {
                // Any read or parse failure counts as a cache miss rather than an error for the
                // caller.
                LogHelper.Error(e, null, catchException: true);
                return false;
            }
        }

        public static void CleanCache(string cacheFolder)
        {
            ZaltaVan.Model.Helpers.DirectoryHelper.RecreateFolder(cacheFolder);
        }
    }
}
