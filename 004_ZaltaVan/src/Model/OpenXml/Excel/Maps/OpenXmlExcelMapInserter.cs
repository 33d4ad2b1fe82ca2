/*
 * Builds a new Excel workbook with one worksheet that lists a map's regions in a two-column table
 * and shows a copy of the supplied map group shape under a title. InsertMapToExcelSpreadsheet
 * first adjusts legend shapes in the injected group shape. It then walks the group's named shapes
 * to collect the areas, writing each area's JSON into its shape's description. Those areas fill
 * rows 2 onward. After that, the workbook gets a defined name, a drawing anchored on the sheet, a
 * table over the same A1:B range, and a styles part, and is then saved. The injected group shape
 * is changed in place on every call: legend flags, descriptions and its transform offset are
 * overwritten before it is cloned.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing;
using DocumentFormat.OpenXml.Drawing.Spreadsheet;
using DocumentFormat.OpenXml.Office2010.Drawing;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Newtonsoft.Json;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Properties;
using JetBrains.Annotations;
using PuCommon.Model.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using Drawing = DocumentFormat.OpenXml.Spreadsheet.Drawing;
using GroupShape = DocumentFormat.OpenXml.Drawing.Spreadsheet.GroupShape;
using Shape = DocumentFormat.OpenXml.Drawing.Spreadsheet.Shape;
using NonVisualDrawingProperties = DocumentFormat.OpenXml.Drawing.Spreadsheet.NonVisualDrawingProperties;
using GroupShapeProperties = DocumentFormat.OpenXml.Drawing.Spreadsheet.GroupShapeProperties;
using NonVisualGroupShapeProperties = DocumentFormat.OpenXml.Drawing.Spreadsheet.NonVisualGroupShapeProperties;
using NonVisualGroupShapeDrawingProperties = DocumentFormat.OpenXml.Drawing.Spreadsheet.NonVisualGroupShapeDrawingProperties;
using NonVisualShapeProperties = DocumentFormat.OpenXml.Drawing.Spreadsheet.NonVisualShapeProperties;
using NonVisualShapeDrawingProperties = DocumentFormat.OpenXml.Drawing.Spreadsheet.NonVisualShapeDrawingProperties;
using ShapeProperties = DocumentFormat.OpenXml.Drawing.Spreadsheet.ShapeProperties;
using ShapeStyle = DocumentFormat.OpenXml.Drawing.Spreadsheet.ShapeStyle;
using TextBody = DocumentFormat.OpenXml.Drawing.Spreadsheet.TextBody;
using Outline = DocumentFormat.OpenXml.Drawing.Outline;
using Extension = DocumentFormat.OpenXml.Drawing.Extension;
using ExtensionList = DocumentFormat.OpenXml.Drawing.ExtensionList;
using RunProperties = DocumentFormat.OpenXml.Drawing.RunProperties;
using Run = DocumentFormat.OpenXml.Drawing.Run;
using Text = DocumentFormat.OpenXml.Drawing.Text;
using Table = DocumentFormat.OpenXml.Spreadsheet.Table;
using FromMarker = DocumentFormat.OpenXml.Drawing.Spreadsheet.FromMarker;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.OpenXml.Excel.Maps
{
    /// <summary>
    /// Insert maps into Excel Spreadsheet using OpenXml.
    /// </summary>
    [PublicAPI]
    public class OpenXmlExcelMapInserter
    {
        /// <summary>
        /// Height of the title strip in DrawingML EMU (635000 / 12700 = 50 points). It serves as
        /// the title's Y position and height, and it is added to the map height for the outer group
        /// and the anchor extent.
        /// </summary>
        private const long   TITLE_HEIGHT                  = 635000L;
        /// <summary>
        /// X offset of the outer group that wraps the map copy and the title, in EMU.
        /// </summary>
        private const long   MAIN_GROUP_SHAPE_POSITION_X   = 2673350L;
        /// <summary>
        /// X and Y offsets (next line) written onto the map group's own transform. The map's top,
        /// 1270000, equals TITLE_HEIGHT + TITLE_HEIGHT, so the map starts right where the title
        /// strip at Y 635000 ends.
        /// </summary>
        private const long   MAP_GROUP_SHAPE_POSITION_X    = 2540000L;
        private const long   MAP_GROUP_SHAPE_POSITION_Y    = 1270000L;
        /// <summary>
        /// Source map group, mutated by UpdateLegend, CreatePuMapArea and UpdateMapGroupShape, then
        /// deep-cloned into the drawing.
        /// </summary>
        private readonly GroupShape                        _mapGroupShape;
        /// <summary>
        /// Only passed on to the MapsGroup built in CreateMapsGroup.
        /// </summary>
        private readonly IVersionManager                   _versionManager;

        /// <summary>
        /// Constructs a new instance of <see cref="OpenXmlExcelMapInserter"/>.
        /// </summary>
        /// <param name="versionManager"></param>
        /// <param name="mapGroupShape"></param>
        public OpenXmlExcelMapInserter(IVersionManager versionManager, GroupShape mapGroupShape)
        {
            // Both dependencies go through PuContract before being stored, so the fields are set
            // only after both checks pass.
            PuContract.RequiresNotNull(PuContract.CheckParam(versionManager, nameof(versionManager)));
            PuContract.RequiresNotNull(PuContract.CheckParam(mapGroupShape,  nameof(mapGroupShape)));

            _versionManager = versionManager;
            _mapGroupShape  = mapGroupShape;
        }

        /// <summary>
        /// Insert maps into Excel Spreadsheet using OpenXml.
        /// </summary>
        /// <param name="spreadsheetFilePath"></param>
        /// <param name="mapName"></param>
        /// <exception cref="PuContractException">A contract exception exception occurred while inserting an Excel map.</exception>
        [PublicAPI]
        public void InsertMapToExcelSpreadsheet(string spreadsheetFilePath, string mapName)
        {
            // This must run before the drawing is built, because CreateDrawing clones
            // _mapGroupShape and the copy carries only the changes made so far.
            UpdateLegend();

            // Also writes each area's JSON into its shape description, again before the clone, so
            // the embedded map carries that data.
            var mapAreas = GetPuMapArea();
            // The document is disposed when this method returns, after AddMapInSpreadsheet has
            // saved it.
            using var spreadsheet = CreateSpreadsheet(spreadsheetFilePath, mapName, mapAreas);
            // The row count includes the header row, so 3 areas give 4 and the sheet range A1:B4.
            AddMapInSpreadsheet(spreadsheet, mapName, mapAreas.Count + 1);
        }

        /// <summary>
        /// The order matters for the worksheet XML: CreateMapShape adds the drawing reference
        /// before CreateTable appends tableParts, which leaves drawing ahead of tableParts. The
        /// single MapsGroup feeds both the defined name and the serialized group description.
        /// </summary>
        private void AddMapInSpreadsheet(SpreadsheetDocument spreadsheet, string mapName, int mapDataCount)
        {
            // CreateSpreadsheet adds exactly one worksheet part, so First() finds it.
            var worksheetPart = spreadsheet.WorkbookPart.WorksheetParts.First();
            var mapGroup = CreateMapsGroup();
            AddRangeReferenceToWorkbook(mapGroup, spreadsheet.WorkbookPart.Workbook, mapName, mapDataCount);
            CreateMapShape(worksheetPart, _mapGroupShape, mapName, mapGroup);
            CreateTable(worksheetPart, mapDataCount, mapName);
            CreateWorkbookStyle(spreadsheet.WorkbookPart);

            spreadsheet.Save();
        }

        /// <summary>
        /// Replaces any existing DefinedNames with one name, mapsGroup.RangeName, pointing at the
        /// data block. For mapName "Sales" and dataCount 4, the scope is "Sales!$A$1:$B$4".
        /// </summary>
        private static void AddRangeReferenceToWorkbook(MapsGroup mapsGroup, Workbook workbook, string mapName, int dataCount)
        {
            workbook.DefinedNames = new DefinedNames();
            var scope = $"{mapName}!$A$1:$B${dataCount}";
            workbook.DefinedNames.Append(new DefinedName(scope)
                                         {
                                             Name = mapsGroup.RangeName
                                         });
        }

        /// <summary>
        /// Creates the file and returns the open document. The caller owns it and must dispose it.
        /// The sheet holds one header row plus one row per area, and its dimension is sized to
        /// match.
        /// </summary>
        private static SpreadsheetDocument CreateSpreadsheet(string fileName, string mapName, SortedList<string, PuMapArea> sortedMapAreas)
        {
            var       spreadsheet          = SpreadsheetDocument.Create(fileName, SpreadsheetDocumentType.Workbook);
            var       workbookPart         = spreadsheet.AddWorkbookPart();
            workbookPart.Workbook          = new Workbook();
            var       worksheetPart        = workbookPart.AddNewPart<WorksheetPart>();
            var       mapDataCount         = sortedMapAreas.Count;
            // The +1 adds the header row to the dimension reference.
            Worksheet worksheet            = CreateWorksheet(mapDataCount + 1);

            // The SheetViews collection created by CreateWorksheet receives its single view here.
            var sheetData                  = worksheet.SheetViews;
            sheetData.Append(CreateSheetView());
            // SheetData is appended after the properties set in CreateWorksheet's initializer.
            worksheet.Append(CreateSheetData(sortedMapAreas));

            worksheetPart.Worksheet        = worksheet;
            // The relationship id links the Sheet entry created in CreateSheets to this worksheet
            // part.
            var       worksheetPartId      = workbookPart.GetIdOfPart(worksheetPart);

            CreateSheets(workbookPart, worksheetPartId, mapName);

            return spreadsheet;
        }

        /// <summary>
        /// Registers the worksheet under the workbook's Sheets element, creating that element when
        /// the workbook has none, as with the fresh Workbook from CreateSpreadsheet.
        /// </summary>
        private static void CreateSheets(WorkbookPart workbookPart, string worksheetPartId, string mapName)
        {
            var sheets = workbookPart.Workbook.GetFirstChild<Sheets>();

            // Required for Excel to recognize the Workbook as an Excel Spreadsheet
            if (sheets == null)
            {
                sheets = workbookPart.Workbook.AppendChild(new Sheets());
            }

            // The sheet name is mapName, the same text used as the defined-name prefix and the
            // table display name.
            var sheet = new Sheet()
                        {
                            Id      = worksheetPartId,
                            SheetId = 1,
                            Name    = mapName
                        };

            sheets.Append(sheet);
        }

        /// <summary>
        /// Hides grid lines and marks the tab as selected in workbook view 0.
        /// </summary>
        private static SheetView CreateSheetView()
        {
            return new SheetView
                   {
                       ShowGridLines   = false,
                       WorkbookViewId  = 0,
                       TabSelected     = true
                   };
        }

        /// <summary>
        /// rowCount sets the dimension reference: 4 gives "A1:B4". The four prefixes listed as
        /// ignorable are each declared below, and xr:uid gets a fresh braced GUID.
        /// </summary>
        private static Worksheet CreateWorksheet(int rowCount)
        {
            var worksheet = new Worksheet
                            {
                                SheetViews = new SheetViews(),
                                SheetDimension = new SheetDimension
                                                 { 
                                                     Reference = "A1:B" + rowCount.ToString()
                                                 },
                                SheetFormatProperties = new SheetFormatProperties
                                                        {
                                                            DefaultRowHeight = 15D,
                                                            DyDescent        = 0.25
                                                        },
                                MCAttributes = new MarkupCompatibilityAttributes()
                                               {
                                                   Ignorable = "x14ac xr xr2 xr3"
                                               },
                            };
            // These declarations give the prefixes named in Ignorable a namespace to resolve to.
            worksheet.AddNamespaceDeclaration("x14ac",    "http://schemas.microsoft.com/office/spreadsheetml/2009/9/ac");
            worksheet.AddNamespaceDeclaration("xr",       "http://schemas.microsoft.com/office/spreadsheetml/2014/revision");
            worksheet.AddNamespaceDeclaration("xr2",      "http://schemas.microsoft.com/office/spreadsheetml/2015/revision2");
            worksheet.AddNamespaceDeclaration("xr3",      "http://schemas.microsoft.com/office/spreadsheetml/2016/revision3");
            worksheet.SetAttribute(new OpenXmlAttribute("xr", "uid", "http://schemas.microsoft.com/office/spreadsheetml/2014/revision", CreateUriWithGuid()));

            return worksheet;
        }

        /// <summary>
        /// Row 1 is the header. Areas follow from row 2 in the SortedList's key order, one row per
        /// distinct shape name.
        /// </summary>
        private static SheetData CreateSheetData(SortedList<string, PuMapArea> sortedMapAreas)
        {
            var sheetData = new SheetData();

            sheetData.Append(CreateHeaderRow());

            // Starts at 2 because CreateHeaderRow occupies row 1.
            uint rowIndex = 2;
            foreach (var item in sortedMapAreas.Values)
            {
                sheetData.Append(CreateMapDataRow(item, rowIndex++));
            }

            return sheetData;
        }

        /// <summary>
        /// The cell texts are the same strings CreateTable uses as TableColumn names, and the two
        /// must stay equal for the table to line up with its header.
        /// </summary>
        private static Row CreateHeaderRow()
        {
            var row = new Row
                      {
                          RowIndex    = 1,
                          Spans       = new ListValue<StringValue>() { InnerText = "1:2" },
                          DyDescent   = 0.25
                      };

            row.Append(new Cell()
                       {
                           CellReference = "A" + 1.ToString(),
                           CellValue     = new CellValue("Region Name"),
                           DataType      = CellValues.String
                       });

            row.Append(new Cell()
                       {
                           CellReference = "B" + 1.ToString(),
                           CellValue     = new CellValue("Region Value"),
                           DataType      = CellValues.String
                       });

            return row;
        }

        /// <summary>
        /// Column A holds the shape name as a string and column B the area's Value as a number.
        /// rowIndex is used both for the row and for the cell references, e.g. 3 gives A3 and B3.
        /// </summary>
        private static Row CreateMapDataRow(PuMapArea area, uint rowIndex)
        {
            var row = new Row
                      {
                          RowIndex    = rowIndex,
                          Spans       = new ListValue<StringValue>() { InnerText = "1:2" },
                          DyDescent   = 0.25
                      };

            row.Append(new Cell()
                       {
                           CellReference = "A" + rowIndex.ToString(),
                           CellValue     = new CellValue(area.Name),
                           DataType      = CellValues.String
                       });

            row.Append(new Cell()
                       {
                           CellReference = "B" + rowIndex.ToString(),
                           CellValue     = new CellValue(area.Value),
                           DataType      = CellValues.Number
                       });

            return row;
        }

        /// <summary>
        /// Visits every Shape in the group, reads the first NonVisualDrawingProperties under it,
        /// and hands the lowercased name to ModifyLegend. Shapes with no such element or an empty
        /// name are skipped.
        /// </summary>
        private void UpdateLegend()
        {
            foreach (var shape in _mapGroupShape.Descendants<Shape>())
            {
                var nonVisualDrawingProperties = shape.Descendants<NonVisualDrawingProperties>().FirstOrDefault();
                var name                       = nonVisualDrawingProperties?.Name?.Value?.ToLower();
                if (!string.IsNullOrEmpty(name))
                {
                    ModifyLegend(nonVisualDrawingProperties, name);
                }
            }
        }

        /// <summary>
        /// Builds the area list from every named Shape in the group, keyed by the name as written.
        /// </summary>
        private SortedList<string, PuMapArea> GetPuMapArea()
        {
            var    sortedMapAreas = new SortedList<string, PuMapArea>();
            // The counter advances for every named shape, including ones CreatePuMapArea filters
            // out, so values can skip. With shapes "Frame", "A" and "B", A gets 2 and B gets 3.
            int arbitraryValue = 1;
            foreach (var shape in _mapGroupShape.Descendants<Shape>())
            {
                var    nonVisualDrawingProperties = shape.Descendants<NonVisualDrawingProperties>().FirstOrDefault();
                string name                       = nonVisualDrawingProperties?.Name?.Value;
                if (!string.IsNullOrEmpty(name))
                {
                    CreatePuMapArea(nonVisualDrawingProperties, name, sortedMapAreas, arbitraryValue++);
                }
            }

            return sortedMapAreas;
        }

        /// <summary>
        /// Names starting with frame, title_0, legend or groupingframe are skipped
        /// case-insensitively. Every other name becomes an area with the given value and two empty
        /// strings.
        /// </summary>
        private static void CreatePuMapArea(NonVisualDrawingProperties properties, string name, SortedList<string, PuMapArea> sortedMapAreas, int arbitraryValue)
        {
            var lowerLetter = name.ToLower();
            if (lowerLetter.StartsWith("frame") || 
                lowerLetter.StartsWith("Title_0".ToLower()) || 
                lowerLetter.StartsWith("legend".ToLower()) ||
                lowerLetter.StartsWith("groupingframe"))
            {
                return;
            }

            var mapArea = new PuMapArea(name, arbitraryValue, string.Empty, string.Empty);
            // The indexer overwrites on a duplicate key, so the last shape with a given name wins
            // and the row count shrinks. Keys keep their original case, so "A" and "a" stay
            // separate.
            sortedMapAreas[name] = mapArea;

            var serializeObject = JsonConvert.SerializeObject(mapArea);
            // The JSON of the area is stored on the source shape, and CreateDrawing later clones
            // that shape.
            properties.Description = serializeObject;
        }

        /// <summary>
        /// Returns a new instance on each call. AddMapInSpreadsheet calls it once, so the defined
        /// name and the serialized group description come from the same object.
        /// </summary>
        private MapsGroup CreateMapsGroup()
        {
            return new MapsGroup(_versionManager, PuMapHelper.GetRangeName(), "PuTestMapRange")
                   {
                       GradientColor  = "#FF849693"
                   };
        }

        /// <summary>
        /// name is already lowercase from UpdateLegend. A shape can match both checks, since they
        /// are independent ifs.
        /// </summary>
        private static void ModifyLegend(NonVisualDrawingProperties properties, string name)
        {
            var lowerLetter = name.ToLower();
            if (lowerLetter.StartsWith("grouping_"))
            {
                // Shapes whose names start with grouping_ are made visible.
                properties.Hidden = false;
            }

            if (lowerLetter.StartsWith("points_") || lowerLetter.StartsWith("line_") || lowerLetter.StartsWith("polygon_") )
            {
                // For a shape's own NonVisualDrawingProperties, the grandparent is the Shape
                // itself, so this finds the first BodyProperties in that shape's text body.
                // Without one, nothing changes.
                var body = properties?.Parent?.Parent?.Descendants<BodyProperties>().FirstOrDefault();
                if (body != null)
                {
                    body.Wrap = TextWrappingValues.None;
                }
            }
        }

        /// <summary>
        /// The drawings part and its reference in the worksheet are created first. The map group is
        /// then moved to its fixed offset, and its transform is passed on because the group, title
        /// and anchor geometry are all derived from it.
        /// </summary>
        private static void CreateMapShape(WorksheetPart worksheetPart, GroupShape mapGroupShape, string mapName, MapsGroup mapsGroup)
        { 
            var drawingsPart     = CreateDrawingsPart(worksheetPart);
            var mapGroupTransform = UpdateMapGroupShape(mapGroupShape);
            drawingsPart.WorksheetDrawing = CreateDrawing(mapGroupShape, mapName, mapGroupTransform, mapsGroup);
            drawingsPart.WorksheetDrawing.Save();
        }

        /// <summary>
        /// First() throws if the group has no TransformGroup at all. The group's own properties
        /// come before its child shapes, so when they carry a transform, that one is found.
        /// </summary>
        private static TransformGroup UpdateMapGroupShape(GroupShape mapGroupShape)
        {
            var mapGroupTransform = mapGroupShape.Descendants<TransformGroup>().First();
            // Only the offset is guarded here. CreateGroupShapeProperties, CreateTitleTransform
            // and CreateCellAnchor read Offset and Extents without checks, so the transform is
            // expected to have both.
            if (mapGroupTransform.Offset != null)
            {
                mapGroupTransform.Offset.X = MAP_GROUP_SHAPE_POSITION_X;
                mapGroupTransform.Offset.Y = MAP_GROUP_SHAPE_POSITION_Y;
            }

            return mapGroupTransform;
        }

        /// <summary>
        /// Reuses an existing DrawingsPart. Otherwise it adds one and links it from the worksheet
        /// through a drawing element holding the part's relationship id.
        /// </summary>
        private static DrawingsPart CreateDrawingsPart(WorksheetPart worksheetPart)
        {
            var drawingsPart                       = worksheetPart.GetPartsOfType<DrawingsPart>().FirstOrDefault();
            if (drawingsPart == null)
            {
                drawingsPart                       = worksheetPart.AddNewPart<DrawingsPart>();
                var drawing                        = new Drawing()
                                                     {
                                                         Id = worksheetPart.GetIdOfPart(drawingsPart)
                                                     };

                // With no tableParts yet, as in AddMapInSpreadsheet where CreateTable runs later,
                // the drawing is simply added. Otherwise it goes before the last child, which is
                // where CreateTable appends tableParts.
                if (!worksheetPart.Worksheet.Descendants<TableParts>().Any())
                {
                    worksheetPart.Worksheet.AddChild(drawing);
                }
                else
                {
                    var tableParts = worksheetPart.Worksheet.InsertBefore<Drawing>(drawing, worksheetPart.Worksheet.LastChild);
                }
            }

            // Writes the worksheet to its part stream, so the new drawing reference is persisted
            // along with the part.
            worksheetPart.Worksheet.Save();
            return drawingsPart;
        }

        /// <summary>
        /// Produces oneCellAnchor &gt; grpSp (nvGrpSpPr, grpSpPr, cloned map, title shape) followed
        /// by clientData. The xdr and a prefixes are declared on the root so the drawing XML uses
        /// the expected namespaces.
        /// </summary>
        private static WorksheetDrawing CreateDrawing(GroupShape mapGroupShape, string mapName, TransformGroup mapGroupTransform, MapsGroup mapsGroup)
        {
            var drawing                          = new WorksheetDrawing();
            drawing.AddNamespaceDeclaration("xdr",    "http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing");
            drawing.AddNamespaceDeclaration("a",      "http://schemas.openxmlformats.org/drawingml/2006/main");

            // New ids start above every id in the map group, and the clone keeps those ids, so
            // none collide. With a maximum of 40, the outer group gets 41 and the title 42.
            uint                  nonVisualDrawingPropertiesId  = GetMaxNonVisualDrawingPropertiesId(mapGroupShape) + 1;
            var                   groupShape                    = new GroupShape();
            OneCellAnchor         oneCellAnchor                 = CreateCellAnchor(mapGroupTransform);

            oneCellAnchor.Append(groupShape);
            // The postfix increment passes the current id to the group and leaves the next one for
            // the title.
            groupShape.Append(CreateNonVisualGroupShapeProperties(nonVisualDrawingPropertiesId++, mapsGroup));
            groupShape.Append(CreateGroupShapeProperties(mapGroupTransform));
            // A copy of the map group shape goes under the new group, so the inserter's shape
            // stays free for the next insert.
            groupShape.Append(mapGroupShape.CloneNode(true));
            // The title is appended after the map copy, so it comes later in the group's child
            // order.
            groupShape.Append(CreateTitleShape(mapName, mapGroupTransform, nonVisualDrawingPropertiesId));

            // ClientData must come after the shape inside the anchor.
            oneCellAnchor.Append(new ClientData());
            drawing.Append(oneCellAnchor);
            return drawing;
        }

        /// <summary>
        /// Ignores elements without an Id. Returns 0 when the group has none, so CreateDrawing then
        /// starts at 1.
        /// </summary>
        private static uint GetMaxNonVisualDrawingPropertiesId(GroupShape mapGroupShape)
        {
            uint maxId = 0;
            foreach (var nonVisualDrawingProperties in mapGroupShape.Descendants<NonVisualDrawingProperties>())
            {
                if (nonVisualDrawingProperties.Id != null)
                {
                    if (nonVisualDrawingProperties.Id.Value > maxId)
                    {
                        maxId = nonVisualDrawingProperties.Id.Value;
                    }
                }
            }

            return maxId;
        }

        /// <summary>
        /// The outer group's extents and child extents are equal, so child coordinates are not
        /// scaled. With a map of 5000000 x 3000000, both are 5000000 x 3635000. The child offset
        /// (map X, 635000) puts the title's top at the top edge, and the child extent reaches down
        /// to the map's bottom at 1270000 + 3000000.
        /// </summary>
        private static GroupShapeProperties CreateGroupShapeProperties(TransformGroup mapGroupTransform)
        {
            var transformGroup = new TransformGroup();
            transformGroup.Append(new Offset
                                  {
                                      X = MAIN_GROUP_SHAPE_POSITION_X,
                                      Y = TITLE_HEIGHT
                                  });

            transformGroup.Append(new Extents
                                  {
                                      Cx = mapGroupTransform.Extents.Cx,
                                      Cy = mapGroupTransform.Extents.Cy + TITLE_HEIGHT
                                  });
            transformGroup.Append(new ChildOffset
                                  {
                                      X = mapGroupTransform.Offset.X,
                                      Y = TITLE_HEIGHT
                                  });

            transformGroup.Append(new ChildExtents
                                  {
                                      Cx = mapGroupTransform.Extents.Cx,
                                      Cy = mapGroupTransform.Extents.Cy + TITLE_HEIGHT
                                  });

            var groupShapeProperties = new GroupShapeProperties();
            groupShapeProperties.Append(transformGroup);
            return groupShapeProperties;
        }

        /// <summary>
        /// The MapsGroup is serialized at this point into the group's description. NoChangeAspect
        /// locks the group's aspect ratio.
        /// </summary>
        private static NonVisualGroupShapeProperties CreateNonVisualGroupShapeProperties(uint nonVisualDrawingPropertiesId, MapsGroup mapsGroup)
        {
            var nonVisualGroupShapeProperties     = new NonVisualGroupShapeProperties();
            var nonVisualDrawingProperties        = new NonVisualDrawingProperties()
                                                    {
                                                        Id          = nonVisualDrawingPropertiesId,
                                                        Name        = "Group 1",
                                                        Description = JsonConvert.SerializeObject(mapsGroup)
                                                    };

            var nonVisualGroupShapeDrawingProperties = new NonVisualGroupShapeDrawingProperties();
            nonVisualGroupShapeDrawingProperties.Append(new GroupShapeLocks
                                                        {
                                                            NoChangeAspect = true
                                                        });

            nonVisualGroupShapeProperties.Append(nonVisualDrawingProperties);
            nonVisualGroupShapeProperties.Append(nonVisualGroupShapeDrawingProperties);
            return nonVisualGroupShapeProperties;
        }

        /// <summary>
        /// The anchor starts at zero-based column 4 and row 4 with zero offsets, so the top-left is
        /// cell E5. Its extent equals the outer group's size, map height plus TITLE_HEIGHT.
        /// </summary>
        private static OneCellAnchor CreateCellAnchor(TransformGroup mapGroupTransform)
        {
            var oneCellAnchor = new OneCellAnchor();
            oneCellAnchor.Append(new FromMarker
                                 {
                                     ColumnId = new ColumnId(4.ToString()),
                                     ColumnOffset = new ColumnOffset("0"),
                                     RowId = new RowId(4.ToString()),
                                     RowOffset = new RowOffset("0")
                                 });
            oneCellAnchor.Append(new Extent
                                 {
                                     Cx = mapGroupTransform.Extents.Cx,
                                     Cy = mapGroupTransform.Extents.Cy + TITLE_HEIGHT
                                 });

            return oneCellAnchor;
        }

        /// <summary>
        /// Children are added in the order the shape schema requires: non-visual properties, shape
        /// properties, style, text body.
        /// </summary>
        private static Shape CreateTitleShape(string mapName, TransformGroup mapGroupTransform, uint nonVisualDrawingPropertiesId)
        {
            var shape = new Shape();
            shape.Append(CreateTitleNonVisualShapeProperties(nonVisualDrawingPropertiesId));
            shape.Append(CreateTitleShapeProperties(mapGroupTransform));
            shape.Append(CreateTitleStyle());
            shape.Append(CreateTitleTextBody(mapName));
            return shape;
        }

        /// <summary>
        /// "Title_0" is also one of the prefixes CreatePuMapArea skips, so a shape with this name
        /// never becomes a data row.
        /// </summary>
        private static NonVisualShapeProperties CreateTitleNonVisualShapeProperties(uint nonVisualDrawingPropertiesId)
        {
            var nonVisualShapeProperties = new NonVisualShapeProperties();
            var nonVisualDrawingProperties = new NonVisualDrawingProperties()
                                             {
                                                 Id   = nonVisualDrawingPropertiesId,
                                                 Name = "Title_0"
                                             };
            nonVisualShapeProperties.Append(nonVisualDrawingProperties);
            nonVisualShapeProperties.Append(new NonVisualShapeDrawingProperties());
            return nonVisualShapeProperties;
        }

        /// <summary>
        /// A rectangle with no fill and an outline whose fill is NoFill, so the visible title is
        /// the text alone. Width 12700 EMU is 1 point, and the miter limit 800000 is 800% in
        /// DrawingML's thousandths of a percent. The hidden fill and line extensions follow.
        /// </summary>
        private static ShapeProperties CreateTitleShapeProperties(TransformGroup mapGroupTransform)
        {
            var shapeProperties = new ShapeProperties();
            shapeProperties.Append(CreateTitleTransform(mapGroupTransform));
            shapeProperties.Append(new PresetGeometry { Preset = ShapeTypeValues.Rectangle });
            shapeProperties.Append(new NoFill());
            var outline = new Outline()
                          {
                              Alignment     = PenAlignmentValues.Center,
                              CapType       = LineCapValues.Flat,
                              CompoundLineType = CompoundLineValues.Single,
                              Width         = 12700
                          };

            outline.Append(new NoFill());
            outline.Append(new PresetDash
                           {
                                  Val = PresetLineDashValues.Solid
                           });
            outline.Append(new Miter
                           {
                                  Limit = 800000
                           });

            shapeProperties.Append(outline);
            shapeProperties.Append(new EffectList());
            var extensionList = new ExtensionList();
            extensionList.Append(CreateHiddenFillExtension());
            extensionList.Append(CreateHiddenLineExtension());
            shapeProperties.Append(extensionList);
            return shapeProperties;
        }

        /// <summary>
        /// Wraps an accent1 solid fill in HiddenFillProperties. The extension Uri is a fresh braced
        /// GUID from CreateUriWithGuid.
        /// </summary>
        private static Extension CreateHiddenFillExtension()
        {
            var hiddenFillProperties = new HiddenFillProperties();
            hiddenFillProperties.Append(new SolidFill
                                        {
                                            SchemeColor   = CreateAccent1SchemeColor(false)
                                        });

            var extension = new Extension
                            {
                                Uri = CreateUriWithGuid()
                            };
            extension.Append(hiddenFillProperties);
            return extension;
        }

        /// <summary>
        /// Uses the same line settings as the visible outline, but with a shaded accent1 solid
        /// fill. Its Uri is also a new GUID.
        /// </summary>
        private static Extension CreateHiddenLineExtension()
        {
            var  hiddenLineProperties = new HiddenLineProperties()
                                        {
                                            Alignment     = PenAlignmentValues.Center,
                                            CapType       = LineCapValues.Flat,
                                            CompoundLineType = CompoundLineValues.Single,
                                            Width         = 12700
                                        };

            hiddenLineProperties.Append(new SolidFill
                                        {
                                            SchemeColor = CreateAccent1SchemeColor(true)
                                        });
            hiddenLineProperties.Append(new PresetDash
                                        {
                                               Val = PresetLineDashValues.Solid
                                        });
            hiddenLineProperties.Append(new Miter
                                        {
                                               Limit = 800000
                                        });

            var extension = new Extension()
                            {
                                Uri = CreateUriWithGuid()
                            };
            extension.Append(hiddenLineProperties);
            return extension;
        }

        /// <summary>
        /// The title shares the map's X and width and spans Y 635000 to 1270000. That band ends
        /// exactly at the map's Y, set in UpdateMapGroupShape.
        /// </summary>
        private static TransformGroup CreateTitleTransform(TransformGroup mapGroupTransform)
        {
            var titleGroupTransform = new TransformGroup();
            titleGroupTransform.Offset = new Offset
                                         {
                                             X = mapGroupTransform.Offset.X,
                                             Y = TITLE_HEIGHT
                                         };

            titleGroupTransform.Extents = new Extents
                                          {
                                              Cx = mapGroupTransform.Extents.Cx,
                                              Cy = TITLE_HEIGHT
                                          };

            return titleGroupTransform;
        }

        /// <summary>
        /// References are appended in the order the style schema requires: line, fill, effect,
        /// font. Line index 2 uses shaded accent1, fill 1 and effect 0 use plain accent1, and the
        /// font uses the minor theme font with light1.
        /// </summary>
        private static ShapeStyle CreateTitleStyle()
        {
            var lineReference = new LineReference
                                {
                                    Index = 2U
                                };
            lineReference.Append(CreateAccent1SchemeColor(true));

            var fillReference = new FillReference
                                {
                                    Index = 1U
                                };
            fillReference.Append(CreateAccent1SchemeColor(false));

            var effectReference = new EffectReference
                                  {
                                      Index = 0U
                                  };
            effectReference.Append(CreateAccent1SchemeColor(false));

            var fontReference = new FontReference
                                {
                                    Index = FontCollectionIndexValues.Minor
                                };
            fontReference.Append(CreateLight11SchemeColor());

            var shapeStyle = new ShapeStyle();
            shapeStyle.Append(lineReference);
            shapeStyle.Append(fillReference);
            shapeStyle.Append(effectReference);
            shapeStyle.Append(fontReference);
            return shapeStyle;
        }

        /// <summary>
        /// Shade 15000 is 15% in DrawingML's thousandths of a percent, and it is added only when
        /// addShade is true.
        /// </summary>
        private static SchemeColor CreateAccent1SchemeColor(bool addShade)
        {
            var schemeColor = new SchemeColor { Val = SchemeColorValues.Accent1 };
            if (addShade)
            {
                schemeColor.Append(new Shade
                                   {
                                       Val = 15000
                                   });
            }

            return schemeColor;
        }

        private static SchemeColor CreateLight11SchemeColor()
        {
            return new SchemeColor { Val = SchemeColorValues.Light1 };
        }

        /// <summary>
        /// The body is top-anchored with zero insets and clips in both directions. It holds one
        /// centered paragraph with a single bold run of the map name, and FontSize 1500 is 15
        /// points in hundredths.
        /// </summary>
        private static TextBody CreateTitleTextBody(string mapName)
        {

            var body = new TextBody();
            body.Append(new BodyProperties
            {
                Anchor             = TextAnchoringTypeValues.Top,
                HorizontalOverflow = TextHorizontalOverflowValues.Clip,
                VerticalOverflow   = TextVerticalOverflowValues.Clip,
                LeftInset          = 0,
                RightInset         = 0,
                BottomInset        = 0,
                TopInset           = 0,
                RightToLeftColumns = false
            });

            body.Append(new ListStyle());
            var paragraph = new Paragraph();
            paragraph.Append(new ParagraphProperties()
                             {
                                 Alignment = TextAlignmentTypeValues.Center
                             });

            var runProperties = new RunProperties()
                                {
                                    Bold     = true,
                                    FontSize = 1500
                                };

            var solidFill = new SolidFill();
            solidFill.Append(new RgbColorModelHex
                             {
                                 Val = "FF000000"
                             });

            runProperties.Append(solidFill);

            var run = new Run();
            run.Append(runProperties);
            run.Append(new Text(mapName));

            paragraph.Append(run);
            body.Append(paragraph);

            return body;
        }

        /// <summary>
        /// The range comes out as "A1:B" + dataCount, e.g. A1:B4 for 3 areas, matching the sheet
        /// dimension and the defined name. HeaderRowFormatId and DataFormatId are indexes into the
        /// differential formats of the stylesheet loaded by CreateWorkbookStyle.
        /// </summary>
        private static void CreateTable(WorksheetPart worksheetPart, int dataCount, string mapName)
        {
            var tablePart    = worksheetPart.AddNewPart<TableDefinitionPart>();
            var fn           = "A1:B";
            var s            = dataCount.ToString();
            var r            = fn + s;
            var tableRange   = r;
            var table        = new Table(new TableColumns())
                               {
                                   Reference = tableRange,
                                   Id = 1U,
                                   DisplayName= mapName,
                                   MCAttributes = new MarkupCompatibilityAttributes()
                                                  {
                                                      Ignorable = "xr xr3"
                                                  },
                                   HeaderRowFormatId = 2U,
                                   TotalsRowShown = false
            };

            table.AddNamespaceDeclaration("xr", "http://schemas.microsoft.com/office/spreadsheetml/2014/revision");
            table.AddNamespaceDeclaration("xr3", "http://schemas.microsoft.com/office/spreadsheetml/2016/revision3");

            table.SetAttribute(new OpenXmlAttribute("xr", "uid", "http://schemas.microsoft.com/office/spreadsheetml/2014/revision", CreateUriWithGuid()));

            // The count must equal the two columns appended below.
            table.TableColumns.Count = 2U;
            var tableColumn1  = new TableColumn()
                                {
                                    Id = 1U,
                                    Name = "Region Name",
                                    DataFormatId = 1U
                                };

            tableColumn1.SetAttribute(new OpenXmlAttribute("xr", "uid", "http://schemas.microsoft.com/office/spreadsheetml/2014/revision", CreateUriWithGuid()));

            var tableColumn2 = new TableColumn()
                               {
                                   Id = 2U,
                                   Name = "Region Value",
                                   DataFormatId = 0U
                               };
            tableColumn2.SetAttribute(new OpenXmlAttribute("xr", "uid", "http://schemas.microsoft.com/office/spreadsheetml/2014/revision", CreateUriWithGuid()));

            table.TableColumns.Append(tableColumn1);
            table.TableColumns.Append(tableColumn2);

            // A built-in table style with row stripes only.
            table.TableStyleInfo = new TableStyleInfo()
                                   {
                                       Name = "TableStyleMedium4",
                                       ShowColumnStripes = false,
                                       ShowFirstColumn = false,
                                       ShowLastColumn = false,
                                       ShowRowStripes = true
                                   };

            // The filter covers the same range as the table, header included.
            table.AutoFilter           = new AutoFilter { Reference = tableRange };
            table.AutoFilter.SetAttribute(new OpenXmlAttribute("xr", "uid", "http://schemas.microsoft.com/office/spreadsheetml/2014/revision", CreateUriWithGuid()));

            tablePart.Table     = table;

            // A single TablePart referencing the new table part by its relationship id. Appending
            // it puts it after the drawing element added earlier.
            var tableParts      = new TableParts()
                                  {
                                      Count = 1U
                                  };

            tableParts.Append(new TablePart
                              {
                                      Id = worksheetPart.GetIdOfPart(tablePart)
                              });

            worksheetPart.Worksheet.Append(tableParts);
        }

        /// <summary>
        /// Adds the styles part with the explicit relationship id "styles.xml" and builds the
        /// stylesheet from the XML text in the MapWorkbookStyle resource. It supplies the
        /// differential formats the table refers to.
        /// </summary>
        private static void CreateWorkbookStyle(WorkbookPart workbookPart)
        {
            var wbsp    = workbookPart.AddNewPart<WorkbookStylesPart>("styles.xml");
            var stylesheet = new Stylesheet(ZaltaVan.Properties.Resources.MapWorkbookStyle);
            wbsp.Stylesheet = stylesheet;
        }

        /// <summary>
        /// Format "B" gives a GUID in braces, and every call returns a new one.
        /// </summary>
        private static string CreateUriWithGuid()
        {
            Guid guid = Guid.NewGuid();
            return guid.ToString("B");
        }
    }
}
