/*
 * Copies an extended (chartex) chart part into the first worksheet of a target spreadsheet and
 * places it on the sheet's drawing. InsertChartToExcelSpreadsheet calls UnhideWorkbook and gets
 * the drawings part. It then clones the source chart space into a new ExtendedChartPart under a
 * fresh relationship id and appends a one-cell anchor. That anchor holds alternate content: a
 * graphic frame that refers to the id, plus a fallback text shape. The same id string ties the
 * part relationship to the attribute written by CreateGraphicData, so both must see one value. The
 * clone, not the source, is stripped of external data links and cached levels.
 */
using System;
using System.Linq;
using PuCommon.Model.Contracts;
using PuTranslations.Properties;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing;
using DocumentFormat.OpenXml.Packaging;
using Cx = DocumentFormat.OpenXml.Office2016.Drawing.ChartDrawing;
using Xdr = DocumentFormat.OpenXml.Drawing.Spreadsheet;

namespace ZaltaVan.Model.OpenXml.Excel.Charts
{
	public class ExcelExtendedChartInserter : OpenXmlExcelChartInserter
	{
		/// <summary>
		/// Source chart part; each insert clones its chart space, so edits made during insertion
		/// stay off this part.
		/// </summary>
		private readonly ExtendedChartPart _chartPartToInsert;

		public ExcelExtendedChartInserter(ExtendedChartPart chartPartToInsert)
		{
			// Rejects a null part up front, so later members can dereference the field without
			// checks.
			PuContract.RequiresNotNull(PuContract.CheckParam(chartPartToInsert, A.G.V(40476)));

			_chartPartToInsert = chartPartToInsert;
		}

		public override void InsertChartToExcelSpreadsheet(SpreadsheetDocument document, string chartName, GraphicFrameInformation graphicFrameInformation)
		{
			// Only the first worksheet part receives the chart; a null document or workbook part
			// also yields null and ends in the exception below.
			var worksheetPart = document?.WorkbookPart?.WorksheetParts.FirstOrDefault();
			if (worksheetPart == null)
			{
				throw new ArgumentException(Translations.ERROR_THE_SPREADSHEET_DOCUMENT_DOES_NOT_CONTAIN_ANY_WORKSHEET_PART, A.G.V(40340));
			}

			// The null-forgiving operator holds because reaching here proves both the document and
			// its WorkbookPart are non-null.
			UnhideWorkbook(document!.WorkbookPart);

			var drawingsPart = GetDrawingsPart(worksheetPart);
			// The GUID suffix makes each call's relationship id unique, so repeated inserts into
			// one drawings part don't collide.
			var newChartId = A.G.V(40357) + Guid.NewGuid().ToString();
			// The part is added before CreateDrawing, so the anchor refers to an id that already
			// exists in the drawings part.
			InsertChartToDrawingsPart(drawingsPart, newChartId);
			CreateDrawing(drawingsPart, newChartId, chartName, graphicFrameInformation);
			worksheetPart.Worksheet.Save();
			document.Save();
		}

		/// <summary>
		/// Builds graphicData for the chartex URI: one unknown element carrying newChartId as an
		/// attribute, linking the drawing to the part added under that id.
		/// </summary>
		protected override GraphicData CreateGraphicData(string newChartId)
		{
			var graphicData = new GraphicData
			{
				Uri = "http://schemas.microsoft.com/office/drawing/2014/chartex"
			};
			var element1 = new OpenXmlUnknownElement(A.G.V(40473), A.G.V(37503), "http://schemas.microsoft.com/office/drawing/2014/chartex");
			var attribute1 = new OpenXmlAttribute(A.G.V(37611), A.G.V(37362), A.G.V(37367), newChartId);
			element1.SetAttribute(attribute1);
			graphicData.Append(element1);
			return graphicData;
		}

		private void CreateDrawing(DrawingsPart drawingsPart, string newChartId, string chartName, GraphicFrameInformation graphicFrameInformation)
		{
			var worksheetDrawing = GetWorksheetDrawing(drawingsPart);
			worksheetDrawing.Append(CreateOneCellAnchor(newChartId, chartName, graphicFrameInformation));
			worksheetDrawing.Save();
		}

		private Xdr.OneCellAnchor CreateOneCellAnchor(string newChartId, string chartName, GraphicFrameInformation graphicFrameInformation)
		{
			// The anchor is sized from the frame information's EMU width and height, while the
			// fallback shape uses its own fixed values.
			var oneCellAnchor = CreateOneCellAnchorWithMarkers(graphicFrameInformation.ChartWidthEmu, graphicFrameInformation.ChartHeightEmu);
			var alternateContent = CreateAlternateContent();
			var choice = CreateAlternateContentChoice();
			choice.Append(GetAlternateContentChoiceContent(newChartId, chartName, graphicFrameInformation));
			alternateContent.Append(choice);
			// Choice is appended before Fallback; a consumer that can't meet the choice's Requires
			// shows the fallback shape instead.
			alternateContent.Append(CreateAlternateContentFallback());
			oneCellAnchor.Append(alternateContent);
			oneCellAnchor.Append(new Xdr.ClientData());
			return oneCellAnchor;
		}

		/// <summary>
		/// Virtual so subclasses can supply other Choice content; by default it returns the graphic
		/// frame built for newChartId.
		/// </summary>
		protected virtual OpenXmlElement GetAlternateContentChoiceContent(string newChartId, string chartName, GraphicFrameInformation graphicFrameInformation)
		{
			return CreateGraphicFrame(newChartId, chartName, graphicFrameInformation);
		}

		private AlternateContent CreateAlternateContent()
		{
			var alternateContent = new AlternateContent();
			alternateContent.AddNamespaceDeclaration(A.G.V(40649), A.G.V(40654));
			return alternateContent;
		}

		private AlternateContentChoice CreateAlternateContentChoice()
		{
			var choice = new AlternateContentChoice
			{
				Requires = A.G.V(40773)
			};
			choice.AddNamespaceDeclaration(A.G.V(40773), A.G.V(40780));
			return choice;
		}

		private void InsertChartToDrawingsPart(DrawingsPart destinationDrawingsPart, string newChartId)
		{
			var chartPart = destinationDrawingsPart.AddNewPart<ExtendedChartPart>(newChartId);
			// Clone is deep, so the cleaning and fill changes below don't alter the source part's
			// chart space.
			var chartSpace = (Cx.ChartSpace)_chartPartToInsert.ChartSpace.Clone();
			CleanChartData(chartSpace.ChartData);
			CopyChartPartParts(_chartPartToInsert, chartPart, _chartPartToInsert.ChartColorStyleParts, _chartPartToInsert.ChartStyleParts, _chartPartToInsert.ChartDrawingPart, _chartPartToInsert.ImageParts);
			// Passes the chart space's first ShapeProperties, which is null when the chart space
			// has none.
			FillChartAreaWithThemeBackground(chartSpace.Elements<Cx.ShapeProperties>().FirstOrDefault());
			// The chart space is attached to the new part before saving; saving writes the cleaned
			// clone.
			chartPart.ChartSpace = chartSpace;
			chartPart.ChartSpace.Save();
		}

		/// <summary>
		/// Drops external data links from chartData, then clears the cached string and numeric
		/// levels under each child of its Data element, keeping those children. A null chartData or
		/// a missing Data element ends the work early; in the second case only the external data is
		/// removed.
		/// </summary>
		private static void CleanChartData(Cx.ChartData? chartData)
		{
			if (chartData == null)
			{
				return;
			}

			chartData.RemoveAllChildren<Cx.ExternalData>();

			var dataElement = chartData.GetFirstChild<Cx.Data>();
			if (dataElement == null)
			{
				return;
			}

			foreach (var valueOrTextElement in dataElement.ChildElements)
			{
				valueOrTextElement.RemoveAllChildren<Cx.StringLevel>();
				valueOrTextElement.RemoveAllChildren<Cx.NumericLevel>();
			}
		}

		/// <summary>
		/// Builds the fallback: a white rectangle with a green outline of width 1 EMU and an
		/// 11-point message (FontSize is in hundredths of a point). Its position and size are
		/// constants and don't depend on the graphic frame information.
		/// </summary>
		private static AlternateContentFallback CreateAlternateContentFallback()
		{
			var fallback = new AlternateContentFallback();
			var shape = new DocumentFormat.OpenXml.Drawing.Spreadsheet.Shape
			{
				Macro = "",
				TextLink = "",
			};
			var nonVisualShapeProperties = new Xdr.NonVisualShapeProperties();
			// Id 0 and an empty name apply to every fallback shape.
			var nonVisualDrawingProperties = new Xdr.NonVisualDrawingProperties
			{
				Id = 0,
				Name = "",
			};
			var shapeLocks = new ShapeLocks
			{
				NoTextEdit = true,
			};
			var nonVisualShapeDrawingProperties = new Xdr.NonVisualShapeDrawingProperties();
			nonVisualShapeDrawingProperties.Append(shapeLocks);
			nonVisualShapeProperties.Append(nonVisualDrawingProperties);
			nonVisualShapeProperties.Append(nonVisualShapeDrawingProperties);
			var shapeProperties = new Xdr.ShapeProperties();
			var transform2D = new Transform2D();
			var offset = new Offset
			{
				X = 0L,
				Y = 1714500L,
			};
			var extents = new Extents
			{
				Cx = 10414518L,
				Cy = 4897340L
			};
			transform2D.Append(offset);
			transform2D.Append(extents);
			var presetGeometry = new PresetGeometry
			{
				Preset = ShapeTypeValues.Rectangle,
			};
			var adjustValueList = new AdjustValueList();
			presetGeometry.Append(adjustValueList);
			var solidFill = new SolidFill();
			var presetColor = new PresetColor
			{
				Val = PresetColorValues.White,
			};
			solidFill.Append(presetColor);
			var outline = new Outline
			{
				Width = 1,
			};
			var solidFill2 = new SolidFill();
			var presetColor2 = new PresetColor
			{
				Val = PresetColorValues.Green,
			};
			solidFill2.Append(presetColor2);
			outline.Append(solidFill2);
			shapeProperties.Append(transform2D);
			shapeProperties.Append(presetGeometry);
			shapeProperties.Append(solidFill);
			shapeProperties.Append(outline);
			var textBody = new Xdr.TextBody();
			var bodyProperties = new BodyProperties
			{
				VerticalOverflow = TextVerticalOverflowValues.Clip,
				HorizontalOverflow = TextHorizontalOverflowValues.Clip
			};
			var listStyle = new ListStyle();
			var paragraph = new Paragraph();
			var run = new Run();
			var runProperties = new RunProperties
			{
				FontSize = 1100,
			};
			var text = new Text
			{
				Text = Translations.ERROR_THIS_CHART_ISN_T_AVAILABLE_IN_YOUR_VERSION_OF_EXCEL_EDITING_THIS_SHAPE_OR_SAVING_THIS_WORKBOOK_INTO_A_DIFFERENT_FILE_FORMAT_WILL_PERMANENTLY_BREAK_THE_CHART
			};
			run.Append(runProperties);
			run.Append(text);
			paragraph.Append(run);
			textBody.Append(bodyProperties);
			textBody.Append(listStyle);
			textBody.Append(paragraph);
			shape.Append(nonVisualShapeProperties);
			shape.Append(shapeProperties);
			shape.Append(textBody);
			fallback.Append(shape);
			return fallback;
		}
	}
}
