/*
 * Header type for columns whose names end in " [image]"; it keeps all of the base header's
 * behaviour.
 */
using System.Xml.Serialization;

namespace ZaltaVan.Model.Library.Filters;

public class ImageHeader : Header
{
    /// <summary>
    /// Header.CreateHeader matches this suffix against the lowercased column name and strips it to
    /// form the display name.
    /// </summary>
    public const string IMAGE_SUFFIX = " [image]";
    public ImageHeader(string name, string displayName, int index) : base(name, displayName, index)
    {
    }
}
