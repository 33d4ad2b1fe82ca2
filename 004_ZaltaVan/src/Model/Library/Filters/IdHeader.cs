using System.Xml.Serialization;

namespace ZaltaVan.Model.Library.Filters;

/// <summary>
/// Class reprensenting an id header.
/// </summary>
public class IdHeader : Header
{
    /// <summary>
    /// Id columns are excluded from free-text search.
    /// </summary>
    public const string ID_SUFFIX = " [unique id]";
    public IdHeader(string name, string displayName, int index) : base(name, displayName, index)
    {
    }

    public override bool IsSearchable => false;
}
