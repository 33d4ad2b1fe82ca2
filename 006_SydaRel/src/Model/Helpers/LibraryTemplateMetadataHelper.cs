/*
 * Saves and reloads a JSON cache of slide information for a library template. CreateMetadataFile
 * writes the slide list, section names by slide id and a UTC timestamp.
 * TryCreateInformationFromMetadataFile accepts that data only if the template file has not been
 * written since; otherwise it empties the cache folder through CleanCache.
 */
using Newtonsoft.Json;
using ZaltaVan.Model.Notifications;
using SydaRel.Model.Library;
using PuCommon.Model.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using PuCommon.Model.Logging;
using SydaRel.Model.Library.Templates;

namespace SydaRel.Model.Helpers
{
    internal class LibraryTemplateMetadataHelper
    {
        public static void CreateMetadataFile(string metadataFilePath, List<TemplateSlideInformation> slideInformationList, Dictionary<uint, string> sectionsNameBySlide)
        {
            var tombstonesInformation = new TemplatePresentationInformation
            {
                SlideInformations = slideInformationList,
                SectionsNameBySlideId = sectionsNameBySlide,
                Date = DateTime.UtcNow
            };

            try
            {
                var serializer = JsonSerializer.Create();
                // StreamWriter overwrites any file at the path. A write failure is only logged, so
                // the caller gets no error.
                using (TextWriter writer = new StreamWriter(metadataFilePath))
                {
                    serializer.Serialize(writer, tombstonesInformation);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public static bool TryCreateInformationFromMetadataFile(string metadataFilePath, string templateFilePath, out TemplatePresentationInformation presentationInformation)
        {
            presentationInformation = null;

            try
            {
                var templateFileInfo = new FileInfo(templateFilePath);

                if (!File.Exists(metadataFilePath) || !templateFileInfo.Exists)
                {
                    return false;
                }

                var templateDate = templateFileInfo.LastWriteTimeUtc;

                var jsonSerializer = JsonSerializer.Create();
                using (var reader = new StreamReader(metadataFilePath))
                using (var jsonTextReader = new JsonTextReader(reader))
                {
                    var presentationInfo = jsonSerializer.Deserialize<TemplatePresentationInformation>(jsonTextReader);

                    //Control de templates de versiones anteriores o que se solapen en el cache por fechas
                    if ( templateDate > presentationInfo.Date.AddMinutes(1) || presentationInfo.SlideInformations == null)
                    {
                        // Deletes every file directly inside the metadata file's folder, not only
                        // the metadata file. Subfolders are left in place.
                        CleanCache(Path.GetDirectoryName(metadataFilePath));
                        return false;
                    }

                    presentationInformation = presentationInfo;
                }

                return true;
            }
            catch (Exception ex)
            {
                // A metadata file that deserializes to null fails when Date is read, and is logged
                // and reported as a miss like any other error.
                LogHelper.Error(ex);
                return false;
            }
        }

        public static void CleanCache(string cacheFolder)
        {
            var files = Directory.GetFiles(cacheFolder);

            foreach (var file in files)
            {
                FileHelper.Delete(file);
            }
        }
    }
}
