/*
 * Saves tombstone cache information as JSON and reloads it only when its stored date matches the
 * expected one, deleting the file when a reload fails those checks. Both methods use the same
 * TombstonesInformation shape, and errors in either are logged rather than thrown. TombstoneError
 * pairs a message with its error type.
 */
namespace SydaRel.Model.Library.Tombstones
{
	using System;
	using System.Collections.Generic;
	using System.IO;

	using Newtonsoft.Json;

	using PuCommon.Model.IO;
	using PuCommon.Model.Logging;

	internal static class LibraryTombstonesMetadataHelper
    {
        public static void CreateMetadataFile(string metadataFilePath,
            Dictionary<string,TombstoneMetadata> tombstonesMetadataDictionary,
            Dictionary<int, int> tombstonesCountPerLayoutSlide,
            string imagesArchiveExtension,
            DateTime tombstonesDate)
        {
            TombstonesInformation tombstonesInformation = new TombstonesInformation
            {
                TombstonesMetadataDictionary = tombstonesMetadataDictionary,
                TombstonesCountPerLayoutSlide = tombstonesCountPerLayoutSlide,
                Date = tombstonesDate,
                ImagesArchiveExtension = imagesArchiveExtension
            };

            try
            {
                JsonSerializer jsonSerializer = JsonSerializer.Create();
                // StreamWriter overwrites any existing file; a failure is only logged, so callers
                // get no signal that the file was not written.
                using (TextWriter stream = new StreamWriter(metadataFilePath))
                {
                    jsonSerializer.Serialize(stream, tombstonesInformation);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public static bool TryCreateInformationFromMetadataFile(string metadataFilePath,
            DateTime tombstonesDate,
            out TombstonesInformation tombstonesInformation)
        {
            tombstonesInformation = null;
            try
            {
                if (!File.Exists(metadataFilePath))
                {
                    return false;
                }

                bool isValid = true;
                JsonSerializer jsonSerializer = JsonSerializer.Create();
                using (StreamReader streamReader = new StreamReader(metadataFilePath))
                using (JsonTextReader jsonTextReader = new JsonTextReader(streamReader))
                {
                    // An empty file deserializes to null, so reading temp.Date throws; the catch
                    // logs the exception and returns false without deleting the file.
                    TombstonesInformation temp =
                        jsonSerializer.Deserialize<TombstonesInformation>(jsonTextReader);
                    // The stored date must lie within one second of the expected date in either
                    // direction: a 0.8 s gap passes, while a 1.5 s gap marks the file invalid.
                    TimeSpan timeSpan = tombstonesDate - temp.Date;
                    if (Math.Abs(timeSpan.TotalSeconds) > 1 || temp.TombstonesMetadataDictionary == null ||
                        temp.TombstonesCountPerLayoutSlide == null)
                    {
                        isValid = false;
                    }

                    // The deserialized object is returned through the out parameter even when it
                    // is invalid, so callers must check the return value.
                    tombstonesInformation = temp;
                }

                if (!isValid)
                {
                    CleanCache(metadataFilePath);
                }

                return isValid;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }

            return false;
        }

        private static void CleanCache(string metadataFile)
        {
            FileHelper.Delete(metadataFile);
        }
    }

    /// <summary>
    /// Plain holder pairing message text with a TombstoneErrorType; both properties can be changed
    /// after construction.
    /// </summary>
    public class TombstoneError
    {
        public TombstoneError(string message, TombstoneErrorType tombstoneErrorType)
        {
            Message = message;
            Type = tombstoneErrorType;
        }
        public string Message { get; set; }
        public TombstoneErrorType Type { get; set; }
    }
}
