using System;
using System.Collections.Generic;
using System.IO;
using PuCommon.Model.Logging;

namespace PuCommon.Model.IO
{
    /// <summary>
    /// File deletion and reading as the add-ins call them by path: Delete for files the user's data
    /// lives in, DeleteTechnicalFile for the temporary files the add-ins make themselves (exports,
    /// previews, downloaded archives), called from finally blocks, so neither throws.
    /// </summary>
    public static class FileHelper
    {
        /// <summary>
        /// False when the file is not there or cannot be deleted (the failure is logged as an error).
        /// </summary>
        public static bool Delete(string filePath)
        {
            return TryDelete(filePath, ex => LogHelper.Error(ex));
        }

        /// <summary>
        /// False when the file is not there or cannot be deleted; a technical file left behind only
        /// takes room, so the failure is logged as a warning.
        /// </summary>
        public static bool DeleteTechnicalFile(string filePath)
        {
            return TryDelete(filePath, ex => LogHelper.Warning($"Technical file {filePath} could not be deleted: {ex.Message}"));
        }

        private static bool TryDelete(string filePath, Action<Exception> logFailure)
        {
            try
            {
                if (!File.Exists(filePath))
                {
                    return false;
                }
                File.Delete(filePath);
                return true;
            }
            catch (Exception ex)
            {
                logFailure(ex);
                return false;
            }
        }

        public static void DeleteTechnicalFiles(IEnumerable<string> filePaths)
        {
            foreach (var filePath in filePaths)
            {
                DeleteTechnicalFile(filePath);
            }
        }

        /// <summary>
        /// The file's content in a memory stream of its own (writable, position 0), read while Office
        /// may still hold the file open.
        /// </summary>
        public static MemoryStream CopyToStream(string filePath)
        {
            var memoryStream = new MemoryStream();
            using (var fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                fileStream.CopyTo(memoryStream);
            }
            memoryStream.Position = 0;
            return memoryStream;
        }
    }
}
