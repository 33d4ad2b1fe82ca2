/*
 * Names of the JSON properties that hold agenda multi-shape designs: the legacy single-design
 * names and the current list names, matching the keys the converter reads.
 */
namespace SydaRel.Model.Agenda.Serialization;

internal class SerializationConstants
{
    public const string LEGACY_ACTIVE_PROPERTY_NAME = "Active";
    public const string LEGACY_INACTIVE_PROPERTY_NAME = "Inactive";
    public const string LEGACY_COVER_PAGE_PROPERTY_NAME = "CoverPage";

    public const string ACTIVE_DESIGNS_PROPERTY_NAME = "ActiveDesigns";
    public const string INACTIVE_DESIGNS_PROPERTY_NAME = "InactiveDesigns";
    public const string COVER_PAGE_DESIGNS_PROPERTY_NAME = "CoverPageDesigns";
}
