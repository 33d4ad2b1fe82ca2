/*
 * Keeps a per-day count of feature uses in a serialized file in the session folder. Update reads
 * the list through GetFeatureUsage, finds or adds today's entry, adds the occurrences under the
 * matching key, and rewrites the whole file through Create. Read and write failures are swallowed,
 * so GetFeatureUsage always returns a list and a failed write drops the update silently; Update
 * logs its own exceptions.
 */
using PuCommon.Model.DateAndTime;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZaltaVan.Model.Helpers;

namespace ZaltaVan.Model.FeatureUsages;

public static class FeatureUsageHelper
{
    private const int MAX_FEATURE_USAGE_DAYS = 200;
    private static readonly string FilePath = Path.Combine(ApplicationPaths.SessionFolderPath, FeatureUsageFileConstants.FEATURE_USAGE_FILENAME);

    public static List<FeatureUsage> GetFeatureUsage()
    {
        try
        {
            // A missing file is first written as an empty list so that the read below has
            // something to parse.
            if (!File.Exists(FilePath)) CreateDefault();

            var featuresInformation = File.ReadAllText(FilePath).Deserialize<List<FeatureUsage>>();
            // More than 200 stored days discards the whole history. The next Update then
            // overwrites the file with only today's entry.
            if (featuresInformation!.Count > MAX_FEATURE_USAGE_DAYS) return new List<FeatureUsage>();
            return featuresInformation;
        }
        catch (Exception)
        {
            // Covers unreadable files and a null deserialization result, whose Count access throws
            // above.
            return new List<FeatureUsage>();
        }
    }

    public static void CreateDefault()
    {
        Create(new List<FeatureUsage>());
    }

    public static void Create(List<FeatureUsage> featureUsages)
    {
        try
        {
            // A StreamWriter opened on a path this way replaces any previous contents, so the file
            // holds only the latest list.
            using var sw = new StreamWriter(FilePath);
            var serializedData = featureUsages.Serialize();
            sw.WriteLine(serializedData);
        }
        catch (Exception)
        {
            // Do nothing
        }
    }

    public static void Update(string key, int occurrences = 1)
    {
        try
        {
            // Zero or negative counts return at once without reading or writing the file.
            if (occurrences <= 0) return;
            var featureUsage = GetFeatureUsage();
            // Today's entry is appended only when no stored entry carries today's short date.
            if (featureUsage.All(fu => fu.Date != DateTime.Now.ToShortDate())) featureUsage.Add(new FeatureUsage { Date = DateTime.Now.ToShortDate() });
            foreach (var feature in featureUsage)
                if (feature.Date == DateTime.Now.ToShortDate())
                {
                    // A new key starts at the given occurrences; an existing key has them added,
                    // so 3 stored plus 2 gives 5.
                    if (feature.Usage.All(u => u.Key != key))
                        feature.Usage.Add(new FeatureUsageData
                        {
                            Key = key,
                            Occurrences = occurrences
                        });
                    else
                        feature.Usage.First(u => u.Key == key).Occurrences = feature.Usage.First(u => u.Key == key).Occurrences + occurrences;
                }

            Create(featureUsage);
        }
        catch (Exception e)
        {
            LogHelper.Error(e, string.Empty, true);
        }
    }
}
