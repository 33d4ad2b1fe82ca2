/*
 * Finds extended charts in a spreadsheet and reads their series. FindExtendedChartOfName scans the
 * drawings parts of every worksheet for a chart whose title text equals the argument.
 * GetSeriesFromChart locates a chart by worksheet name and shape id, then passes its chart space,
 * a map of defined names and the culture to ExtendedChartReader. A missing workbook, worksheet,
 * drawings part or chart yields null or an empty sequence rather than an exception.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZaltaVan.Model.OpenXml.Charts;
using PuCommon.Model.Contracts;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace ZaltaVan.Model.OpenXml.Excel.Charts
{
	public class ExcelExtendedChartReader
	{
		/// <summary>
		/// Not used by this class itself; it is handed unchanged to ExtendedChartReader.
		/// </summary>
		private readonly CultureInfo _culture;
		private readonly SpreadsheetDocument _document;

		/// <summary>
		/// Uses the thread's current culture when none is given.
		/// </summary>
		public ExcelExtendedChartReader(SpreadsheetDocument document)
			: this(document, CultureInfo.CurrentCulture)
		{
		}

		public ExcelExtendedChartReader(SpreadsheetDocument document, CultureInfo culture)
		{
			PuContract.RequiresNotNull(PuContract.CheckParam(document, A.G.V(40340)));
			PuContract.RequiresNotNull(PuContract.CheckParam(culture, A.G.V(40901)));

			_document = document;
			_culture = culture;
		}

		public ExtendedChartPart? FindExtendedChartOfName(string chartTitle)
		{
			if (_document.WorkbookPart == null)
			{
				return null;
			}

			foreach (var worksheetPart in _document.WorkbookPart.WorksheetParts)
			{
				if (worksheetPart.DrawingsPart != null)
				{
					foreach (var extendedChartPart in worksheetPart.DrawingsPart.ExtendedChartParts)
					{
						// String equality is ordinal and case-sensitive; a null chartTitle matches
						// the first chart whose title text is missing.
						if (extendedChartPart.ChartSpace.Chart?.ChartTitle?.Text?.InnerText == chartTitle)
						{
							return extendedChartPart;
						}
					}
				}
			}

			return null;
		}

		public IEnumerable<CategoriesAndValuesSeries> GetSeriesFromChart(string worksheetName, string chartShapeId)
		{
			var chart = FindExtendedChart(worksheetName, chartShapeId);
			if (chart == null)
			{
				return Enumerable.Empty<CategoriesAndValuesSeries>();
			}

			// The defined-name map is rebuilt on each call.
			var definedNames = GetDefinedNames(_document.WorkbookPart);
			return ExtendedChartReader.GetSeriesFromChart(chart.ChartSpace, definedNames, _culture);
		}

		/// <summary>
		/// Maps each defined name to its formula text. Names missing the Name attribute are
		/// skipped; for duplicate names the workbook-scoped one is kept, otherwise the first.
		/// </summary>
		private static Dictionary<string, string> GetDefinedNames(WorkbookPart? workbookPart)
		{
			if (workbookPart?.Workbook.DefinedNames == null)
			{
				return new Dictionary<string, string>();
			}

			// Example: two names "Data", one with LocalSheetId 0 and one without; the one without
			// LocalSheetId supplies the text.
			return workbookPart.Workbook.DefinedNames
				.Cast<DefinedName>()
				.Where(d => d.Name != null)
				.GroupBy(definedName => definedName.Name!.ToString()!)
				.ToDictionary(g => g.Key, g => (g.FirstOrDefault(d => d.LocalSheetId == null) ?? g.First()).InnerText);
		}

		private ExtendedChartPart? FindExtendedChart(string worksheetName, string chartShapeId)
		{
			if (_document.WorkbookPart == null)
			{
				return null;
			}

			// Returns null when the worksheet name matches no sheet, which the next check covers.
			var worksheetPart = OpenXmlWorkbookReader.GetWorksheetPartByName(_document, worksheetName);
			if (worksheetPart?.DrawingsPart == null)
			{
				return null;
			}

			return OpenXmlExcelDrawingsReader.GetExtendedChartPartFromShapeId(worksheetPart.DrawingsPart, chartShapeId);
		}
	}
}
