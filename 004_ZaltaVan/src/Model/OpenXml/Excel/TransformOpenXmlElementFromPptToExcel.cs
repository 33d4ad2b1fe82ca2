/*
 * Converts a presentation Shape or GroupShape into the matching spreadsheet-drawing element by
 * editing its outer XML as text and parsing it again. It then removes the nvPr children that the
 * spreadsheet form does not accept. Any other element, or null, yields null.
 */
using System;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing.Spreadsheet;
using JetBrains.Annotations;
using Shape = DocumentFormat.OpenXml.Presentation.Shape;
using GroupShape = DocumentFormat.OpenXml.Presentation.GroupShape;

namespace ZaltaVan.Model.OpenXml.Excel
{
	[PublicAPI]
    public class TransformOpenXmlElementFromPptToExcel : IOpenXmlTransformOpenXmlElement
	{
		private const string SHAPE_PPT_ELEMENT_NOT_SUPPORTED_BY_EXCEL = "nvPr";

		public TransformOpenXmlElementFromPptToExcel()
		{
			
		}

        [PublicAPI]
		public OpenXmlElement Transform(OpenXmlElement other)
		{
			if (other == null)
				return null;

			string xml = other.OuterXml;
			// With prefix p, <p:sldSz becomes <sheetSize, and the next two lines give txBody tags
			// the p: prefix whatever prefix the source used; these are plain string matches over
			// the whole XML.
			xml = xml.Replace("<" + other.Prefix + ":" + "sldSz", "<" + "sheetSize");
			xml = xml.Replace("<" + other.Prefix + ":" + "txBody", "<" + "p:txBody");
			xml = xml.Replace("</" + other.Prefix + ":" + "txBody", "</" + "p:txBody");
			OpenXmlElement openXmlElement;
			if (other is Shape)
				openXmlElement = new DocumentFormat.OpenXml.Drawing.Spreadsheet.Shape(xml);
			else if (other is GroupShape)
				openXmlElement = new DocumentFormat.OpenXml.Drawing.Spreadsheet.GroupShape(xml);
			else
				return null;
			RemovePptNvPr(openXmlElement);
			return openXmlElement;
		}
		
		private static void RemovePptNvPr(OpenXmlElement element)
		{
			RemoveNvPrChild(element);
			foreach (var nonVisualShapeProperties in element.Descendants<NonVisualShapeProperties>())
				RemoveNvPrChild(nonVisualShapeProperties);

			foreach (var nonVisualShapeProperties in element.Descendants<NonVisualGroupShapeProperties>())
				RemoveNvPrChild(nonVisualShapeProperties);
		}

		internal static void RemoveNvPrChild(OpenXmlElement elt)
		{
			// Only the first direct child named nvPr is removed; an element without one is left
			// unchanged.
			elt.ChildElements.FirstOrDefault(child => child.LocalName == SHAPE_PPT_ELEMENT_NOT_SUPPORTED_BY_EXCEL)?.Remove();
		}
    }
}
