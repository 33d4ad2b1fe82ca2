/*
 * Inserts a named chart into an open spreadsheet package at the frame described by the graphic
 * frame information.
 */
using DocumentFormat.OpenXml.Packaging;
using ZaltaVan.Model.OpenXml;

namespace ZaltaVan.Model.Interfaces
{
	public interface IOpenXmlExcelChartInserter
	{
		void InsertChartToExcelSpreadsheet(SpreadsheetDocument document, string chartName, GraphicFrameInformation graphicFrameInformation);
	}
}
