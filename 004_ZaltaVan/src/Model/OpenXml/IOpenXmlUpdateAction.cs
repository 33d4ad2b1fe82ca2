/*
 * Declares an update applied to a package given as a stream, with a bool result.
 */
using System.IO;

namespace ZaltaVan.Model.OpenXml
{
    public interface IOpenXmlUpdateAction
    {
        bool UpdatePackage(Stream packageStream);
    }
}
