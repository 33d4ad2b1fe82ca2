/*
 * Uses the same JSON cache pattern for tombstone data. CreateMetadataFile saves the metadata
 * dictionary, the counts per layout slide, the images archive extension and a UTC timestamp.
 * TryCreateInformationFromMetadataFile reloads them and deletes the metadata file when the data is
 * out of date or incomplete.
 */
using Newtonsoft.Json;
using SydaRel.Model.Tombstones;
using PuCommon.Model.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;

namespace SydaRel.Model.Helpers
{
    static class LibraryTombstonesMetadataHelper
    {
        public static void CreateMetadataFile(string metadataFilePath, Dictionary<string, TombstoneMetadata> tombstonesMetadataDictionary,
            Dictionary<int, int> tombstonesCountPerLayoutSlide, string imagesArchiveExtension)
        {
            var tombstonesInformation = new TombstonesInformation
            {
                TombstonesMetadataDictionary = tombstonesMetadataDictionary,
                TombstonesCountPerLayoutSlide = tombstonesCountPerLayoutSlide,
                Date = DateTime.UtcNow,
                ImagesArchiveExtension = imagesArchiveExtension
            };

            try
            {
                var serializer = JsonSerializer.Create();
                // Overwrites any existing file at the path. Failures are only logged.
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

        public static bool TryCreateInformationFromMetadataFile(string metadataFilePath, DateTime tombstonesDate, out TombstonesInformation tombstonesInformation)
        {
            tombstonesInformation = null;

            try
            {
                if (!File.Exists(metadataFilePath))
                {
                    return false;
                }

                bool valid = true;
                var jsonSerializer = JsonSerializer.Create();
                using (var reader = new StreamReader(metadataFilePath))
                using (var jsonTextReader = new JsonTextReader(reader))
                {
                    var tombstonesInfo = jsonSerializer.Deserialize<TombstonesInformation>(jsonTextReader);

                    //Control de tb de versiones anteriores o que se solapen en el cache por fechas
                    if (tombstonesDate > tombstonesInfo.Date || tombstonesInfo.TombstonesMetadataDictionary == null || tombstonesInfo.TombstonesCountPerLayoutSlide == null)
                    {
                        valid = false;
                    }

                    // The data is assigned even when invalid, so after a false result the out
                    // value can be non-null. The return value decides validity, not whether the
                    // out value is null.
                    tombstonesInformation = tombstonesInfo;
                }

                if (!valid)
                {
                    CleanCache(metadataFilePath);
                }

                return valid;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Removes only the metadata file, whereas the template helper empties the whole folder.
        /// </summary>
        private static void CleanCache(string metadataFile)
        {
            FileHelper.Delete(metadataFile);
        }
    }
}
