/*
 * Keeps a JSON list of generated image records in a cache file. Each record holds the image's file
 * name and its generation parameters. The helper reads the list and creates an empty file when
 * none exists. It appends or removes records by reading the whole list, changing it and rewriting
 * the file. Every rewrite drops records whose image file is no longer on disk. A read that fails
 * on I/O or access rights blocks the rewrite in AddContent. A parse failure returns an empty list,
 * which the next write then uses.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Library.Pictures.Freepik.Parameters;
using System.IO;
using System.Collections.Generic;
using PuCommon.Model.Logging;
using System.Linq;
using System;
using PuCommon.Model.IO;

namespace ZaltaVan.Model.Library.Pictures.Freepik.MetaData
{
    [PuSerializable]
    public class FreepikMetaData
    {
        // Explicitly declare the default constructor so that Json deserialization does not deserialize FreepikMetaData.FilePath
        public FreepikMetaData() { }

        [JsonProperty(PropertyName = "FileName")]
        public string FileName { get; set; }

        [JsonProperty(PropertyName = "ImageParameters")]
        public FreepikImageParameters ImageParameters { get; set; }

        /// <summary>
        /// Images are resolved in the Freepik folder, while the metadata list itself is stored in
        /// the separate cache folder. Not serialized.
        /// </summary>
        [JsonIgnore]
        public string FilePath => Path.Combine(OfficeGlobals.Instance.FreepikFolder, FileName);

    }

    public static class FreepikMetaDataHelper
    {

        /// <summary>
        /// Recomputed on each access from the cache folder, the type name and the JSON extension.
        /// </summary>
        private static string FilePath => Path.Combine(OfficeGlobals.Instance.FreepikCacheFolder, nameof(FreepikMetaData) + PuConstGlobal.JSON_EXTENSION);

        /// <summary>
        /// Get the content of the file, create an empty one if it doesn't exist, create a new one if the file is corrupted
        /// </summary>
        /// <returns></returns>
        public static List<FreepikMetaData> GetMetaDataContent()
        {
            return GetMetaDataContent(out _);
        }

        private static List<FreepikMetaData> GetMetaDataContent(out bool readFailed)
        {
            readFailed = false;
            try
            {
                // A missing file is created empty right away, and this counts as a successful
                // read.
                if (!File.Exists(FilePath)) //=> if the file doesn't exist => create a new one
                {
                    CreateEmptyMetaDataFile();
                    return new List<FreepikMetaData>();
                }

                // A file whose content deserializes to null is treated as an empty list.
                return File.ReadAllText(FilePath).Deserialize<List<FreepikMetaData>>() ?? new List<FreepikMetaData>();
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                LogHelper.Error(ex);
                // Only I/O and access errors set readFailed, so callers can avoid overwriting a
                // file they could not read.
                readFailed = true;
                return new List<FreepikMetaData>();
            }
            catch (Exception ex)
            {
                // Other failures, such as unparsable JSON, return an empty list with readFailed
                // false. The next write then replaces the file with just the new entries.
                LogHelper.Error(ex); //=> the file may be corrupted → return a new empty list to create a new file
                return new List<FreepikMetaData>();
            }
        }

        private static void CreateEmptyMetaDataFile()
        {
            CreateMetaDataFile(new List<FreepikMetaData>());
        }
        
        private static void CreateMetaDataFile(List<FreepikMetaData> freepikMetaDataList)
        {
            try
            {
                using var writer = new StreamWriter(FilePath);
                // Entries whose image file is missing are left out, so every write also prunes
                // records for deleted images.
                var jsonmeta = freepikMetaDataList.Where(f=>File.Exists(f.FilePath)).Serialize();
                writer.WriteLine(jsonmeta);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Only builds the record in memory. Nothing is written until AddContent is called.
        /// </summary>
        internal static FreepikMetaData GetMetaData(string fileName, string prompt, FreepikImageSizeCategory size, FreepikImageStyleCategory style, FreepikImageColorCategory color, FreepikImageLightningCategory lightning, FreepikImageFramingCategory framing, int width, int height, DateTime generatedAt)
        {
            var freepikImageParameters = new FreepikImageParameters(prompt, size, style, color, lightning, framing, width, height, generatedAt);

            var mfMetaData = new FreepikMetaData
            {
                FileName = fileName,
                ImageParameters = freepikImageParameters
            };

            return mfMetaData;
        }

        internal static void AddContent(List<FreepikMetaData> freepikMetaDataList)
        {
            var list = GetMetaDataContent(out var readFailed);
            // After an I/O or access failure the file is left untouched, and the new entries are
            // not saved.
            if (readFailed)
                return;
            list.AddRange(freepikMetaDataList);
            CreateMetaDataFile(list);
        }

        internal static void Remove(FreepikPicture freepikPicture)
        {
            var list = GetMetaDataContent(out var readFailed);

            // Matches on the full image path. When nothing matches, Find yields null and no record
            // is removed.
            list.Remove(list.Find(fmd=>fmd.FilePath == freepikPicture.FilePath));

            // The image file is deleted even when the read failed. In that case the list file is
            // simply not rewritten.
            var result = PuCommon.Model.IO.FileHelper.Delete(freepikPicture.FilePath);
            if (!readFailed)
                CreateMetaDataFile(list);
        }
    }

}
