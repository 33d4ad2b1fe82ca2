/*
 * Declares a mapping from one OpenXml element to another element.
 */
using DocumentFormat.OpenXml;

namespace ZaltaVan.Model.OpenXml
{
    public interface IOpenXmlTransformOpenXmlElement
    {
        OpenXmlElement Transform(OpenXmlElement other);
    }
}
