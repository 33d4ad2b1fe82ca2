/*
 * Maps one Open XML element to a transformed element.
 */
using DocumentFormat.OpenXml;

namespace ZaltaVan.Model.Interfaces {
	public interface IOpenXmlTransformOpenXmlElement {
		OpenXmlElement Transform(OpenXmlElement other);
	}
}
