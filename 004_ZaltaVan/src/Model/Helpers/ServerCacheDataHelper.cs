/*
 * Sends the current Office license state to the server only when it differs from what a local JSON
 * cache file last recorded. The license lookup runs first, and then the cache is read and compared
 * on products and status. On any change, the differing fields go to UserUpdater and the cache file
 * is rewritten.
 */
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Newtonsoft.Json;
using ZaltaVan.Model.Cache;
using ZaltaVan.Model.Server;
using ZaltaVan.Model.ClientContext;
using ZaltaVan.Model.Office;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;

namespace ZaltaVan.Model.Helpers;

internal static class ServerCacheDataHelper
{
    private const string TEMP_CACHE_FOLDER_NAME = ".cache";
    private const string TEMP_CACHE_FILE_NAME = "cache.json";

    public static async Task SendAdditionalDataIfNeeded()
    {
        // The lookup runs before the cache file check, so it happens even when the method returns
        // early.
        OfficeLicense officeLicenses = await OfficeLicenseHelper.GetOfficeLicenses(GetOfficeInstallPath());
        var licensesJson = officeLicenses.LicensedProducts.Serialize();

        var fieldsToUpdate = new NameValueCollection();
        var f = new FileInfo(GetTempCacheFilePath(ApplicationPaths.SessionFolderPath));
        if (!f.Exists)
        {
            LogHelper.Warning($"Unable to generate cache file {f.FullName}", nameof(ServerCacheDataHelper));
            return;
        }

        var serializer = JsonSerializer.Create();
        ServerCacheData cacheData;
        using (StreamReader cacheJsonReader = new StreamReader(f.FullName))
        using (var cacheJsonReaderJson = new JsonTextReader(cacheJsonReader))
        {
            // A file that deserializes to null, such as one with no content, is treated as an
            // empty cache, so the current values differ from it and get reported.
            cacheData = serializer.Deserialize<ServerCacheData>(cacheJsonReaderJson) ?? new ServerCacheData();
            if (cacheData.OfficeLicenses != licensesJson ||
                cacheData.Status != officeLicenses.Status)
            {
                fieldsToUpdate[nameof(officeLicenses.LicensedProducts)] = licensesJson;
                fieldsToUpdate[nameof(officeLicenses.Status)] = officeLicenses.Status.ToString();
                cacheData.OfficeLicenses = licensesJson;
                cacheData.Status = officeLicenses.Status;
            }
        }

        if (!fieldsToUpdate.HasKeys())
            return;

        var ignore = UserUpdater.UpdateUser(fieldsToUpdate, new UserClientContext());

        // The file is opened for writing only after the reader above has been disposed, so it is
        // no longer held open for reading.
        using (TextWriter tw = new StreamWriter(f.FullName))
        {
            serializer.Serialize(tw, cacheData);
        }
    }

    private static string GetOfficeInstallPath()
    {
        // Uses the folder of the running process's main executable; a null module gives a null
        // path.
        return Path.GetDirectoryName(Process.GetCurrentProcess().MainModule?.FileName);
    }

    private static string GetTempCacheFilePath(string tempFolderPath)
    {
        var cacheFolderPath = Path.Combine(tempFolderPath, TEMP_CACHE_FOLDER_NAME);
        // The folder is created before the file, and a missing file is seeded with an empty
        // ServerCacheData, so callers normally find the file in place.
        DirectoryHelper.CreateHiddenFolder(cacheFolderPath);
        var toReturn = Path.Combine(cacheFolderPath, TEMP_CACHE_FILE_NAME);
        if (!File.Exists(toReturn))
        {
            var serializer = JsonSerializer.Create();
            using (TextWriter tw = new StreamWriter(toReturn))
            {
                serializer.Serialize(tw, new ServerCacheData());
            }
        }

        return toReturn;
    }
}
