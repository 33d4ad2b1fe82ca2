/*
 * Reports the current Office licence state to the server only when it differs from what was last
 * recorded for this session. SendAdditionalDataIfNeeded reads the licences, then loads the
 * session's hidden cache.json, creating it with default values first if it is absent. It compares
 * the serialized licensed products and the status against the cached values. On any difference it
 * sends both values through UserUpdater and rewrites the file with them. The cache file is the
 * only state kept between calls.
 */
using Newtonsoft.Json;
using ZaltaVan.Model.ClientContext;
using ZaltaVan.Model.License;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Server;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Serialization;
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using ZaltaVan.Model.Helpers;

namespace ZaltaVan.Model.Cache
{
    static class ServerCacheDataHelper
    {
        // The name of the hidden folder to store temporary files.
        private const string TEMP_CACHE_FOLDER_NAME = ".cache";
        // The name of the temp file to keep track of used resources
        private const string TEMP_CACHE_FILE_NAME = "cache.json";

        /// <summary>
        /// Sends additional data to the server if needed, based on the comparison of temporary data against current data.
        /// </summary>
        public static async Task SendAdditionalDataIfNeeded(IUserSettingsManagerPu userSettingsPu)
        {
            // Licences are looked up relative to the directory of the host process's executable,
            // as returned by GetOfficeInstallPath.
            OfficeLicense officeLicense = await OfficeLicenseHelper.GetOfficeLicenses(GetOfficeInstallPath(), userSettingsPu);
            string officeLicenses = officeLicense.LicensedProducts.Serialize();

            NameValueCollection data = new();
            // Resolving this path also creates the hidden .cache folder and a default cache.json
            // when they are missing.
            FileInfo fileInfo = new(GetTempCacheFilePath(ApplicationPaths.SessionFolderPath));
            if (!fileInfo.Exists)
            {
                LogHelper.Warning($"File '{fileInfo.FullName}' does not exist. Skipping {nameof(SendAdditionalDataIfNeeded)} process.");
            }
            else
            {
                JsonSerializer serializer = JsonSerializer.Create();
                ServerCacheData serverCacheData;
                using (StreamReader r = new(fileInfo.FullName))
                using (JsonTextReader reader = new(r))
                {
                    // An empty file deserializes to null, so a fresh default object is used
                    // instead. The comparison below then sees a null licence string and status 0.
                    serverCacheData = serializer.Deserialize<ServerCacheData>(reader) ?? new();

                    if (serverCacheData.OfficeLicenses != officeLicenses ||
                        serverCacheData.Status != officeLicense.Status)
                    {
                        data[nameof(ServerCacheData.OfficeLicenses)] = officeLicenses;
                        data[nameof(ServerCacheData.Status)] = officeLicense.Status.ToString();

                        serverCacheData.OfficeLicenses = officeLicenses;
                        serverCacheData.Status = officeLicense.Status;
                    }
                }

                // The collection is filled only when a value changed, so HasKeys serves as the
                // change flag. The file is rewritten only after the reader above has been
                // disposed, so it is no longer open. If UpdateUser throws, the file keeps its old
                // values and the next call sends them again.
                if (data.HasKeys())
                {
                    // Only send if there are new values.
                    string _ = UserUpdater.UpdateUser(data, new UserClientContext());

                    // Save the current information.
                    using (TextWriter writer = new StreamWriter(fileInfo.FullName))
                        serializer.Serialize(writer, serverCacheData);
                }
            }
        }

        /// <summary>
        /// Returns null when the process has no main module, because the null-conditional passes
        /// null on to GetDirectoryName.
        /// </summary>
        private static string GetOfficeInstallPath()
            => Path.GetDirectoryName(Process.GetCurrentProcess().MainModule?.FileName);

        private static string GetTempCacheFilePath(string tempFolderPath)
        {
            string cacheHiddenFolder = Path.Combine(tempFolderPath, TEMP_CACHE_FOLDER_NAME);
            DirectoryHelper.CreateHiddenFolder(cacheHiddenFolder);

            string cacheFilePath = Path.Combine(cacheHiddenFolder, TEMP_CACHE_FILE_NAME);
            if (!File.Exists(cacheFilePath))
            {
                JsonSerializer serializer = JsonSerializer.Create();
                using (TextWriter writer = new StreamWriter(cacheFilePath))
                {
                    serializer.Serialize(writer, new ServerCacheData());
                }
            }

            return cacheFilePath;
        }
    }
}
