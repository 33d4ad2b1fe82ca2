/*
 * Declares Office version queries. A version string maps to OfficeVersionType in a strict form and
 * a plain form. Feature-support checks follow, one of which takes a version string.
 */
using JetBrains.Annotations;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.Versions.Office
{
    public interface IOfficeVersionManager
    {
        bool SupportsSvgFormat { get; }
        OfficeVersionType GetStrictOfficeVersionType(string version);
        [PublicAPI]
        OfficeVersionType GetOfficeVersionType(string version);
        bool SupportsMenuFocusCell(string officeVersion);
        bool SupportsReadOnlyOperations();
    }
}
