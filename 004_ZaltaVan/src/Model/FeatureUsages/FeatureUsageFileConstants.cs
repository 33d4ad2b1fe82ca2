namespace ZaltaVan.Model.FeatureUsages;

/// <summary>
/// Name of the file, in the session folder, that holds the daily feature usage counts.
/// </summary>
public static class FeatureUsageFileConstants
{
    public const string FEATURE_USAGE_FILENAME = "FeatureUsage.json";
}
