// Reads the small JSON description of a presentation, workbook or document into the in-memory stand-in
// (stubs/Office, namespace OfficeStandIn) and prints the stand-in back in the same form, with what the user
// selected and the built-in commands the add-in ran ("executedMso"):
//   deck:  a slide's "selected": ["Title 1"] (the current slide and its selected shapes) or true (a selected
//          slide); a shape's "selectedText": "review" (that part of its text selected)
//   book:  a sheet's "active": true and "selection": "B2:C3"; "inputBoxAnswers": ["A1:A2"], the ranges the
//          user picks when the add-in asks, in order
//   document: "shapes" (type, place, size, fill, line, "alternativeText", "picture", a group's "items", a
//          "chart": {"series": [{"name", "categories", "values"}]}, printed with the chart's drawn "shapes") and
//          "selected": ["Icon"]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Office.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OfficeStandIn.Excel;
using OfficeStandIn.PowerPoint;
using OfficeStandIn.Word;
using ShapeObject = OfficeStandIn.PowerPoint.ShapeObject;

namespace OfficeHost
{
    internal sealed class LoadedDocument
    {
        public string Kind { get; set; }

        /// <summary>The application object handed to the add-in (PowerPoint, Excel or Word).</summary>
        public object Application { get; set; }

        public object Root { get; set; }
    }

    internal static class DocumentJson
    {
        public static LoadedDocument Load(string kind, string json, string defaultName)
        {
            var root = JObject.Parse(json);
            var name = (string)root["name"] ?? defaultName;
            switch (kind)
            {
                case "PowerPoint": return LoadDeck(root, name);
                case "Excel": return LoadBook(root, name);
                default: return LoadDocument(root, name);
            }
        }

        public static string Print(LoadedDocument document)
        {
            JObject root;
            switch (document.Root)
            {
                case PresentationObject presentation: root = PrintDeck(presentation); break;
                case WorkbookObject workbook: root = PrintBook(workbook); break;
                default: root = PrintDocument((DocumentObject)document.Root, (WordApplication)document.Application); break;
            }
            return root.ToString(Formatting.Indented);
        }

        // PowerPoint

        private static LoadedDocument LoadDeck(JObject root, string name)
        {
            var application = new PowerPointApplication();
            var presentation = application.PresentationList.AddPresentation(name);
            presentation.Page.SlideWidth = (float?)root["slideWidth"] ?? 960;
            presentation.Page.SlideHeight = (float?)root["slideHeight"] ?? 540;
            LoadTags(root["tags"], presentation.TagList);
            var selectedSlides = new List<SlideObject>();
            var selectedShapes = new List<ShapeObject>();
            (ShapeObject Shape, string Text) selectedText = (null, null);
            foreach (var s in root["slides"] ?? new JArray())
            {
                var slide = presentation.SlideList.AddSlide((string)s["name"]);
                LoadTags(s["tags"], slide.TagList);
                if (s["selected"]?.Type == JTokenType.Boolean && (bool)s["selected"]) selectedSlides.Add(slide);
                foreach (var sh in s["shapes"] ?? new JArray())
                {
                    var type = ((string)sh["type"] ?? "rectangle").ToLowerInvariant();
                    var shapeType = type == "textbox" ? MsoShapeType.msoTextBox : type == "line" ? MsoShapeType.msoLine : MsoShapeType.msoAutoShape;
                    var autoShape = type == "oval" ? MsoAutoShapeType.msoShapeOval : type == "line" ? MsoAutoShapeType.msoShapeNotPrimitive : MsoAutoShapeType.msoShapeRectangle;
                    var shape = slide.ShapeList.AddNew(shapeType, autoShape, (float?)sh["left"] ?? 0, (float?)sh["top"] ?? 0, (float?)sh["width"] ?? 100, (float?)sh["height"] ?? 50, (string)sh["name"]);
                    shape.Frame.Range.Text = (string)sh["text"] ?? "";
                    var font = sh["font"];
                    if (font != null)
                    {
                        shape.Frame.Range.FontFormat.Name = (string)font["name"] ?? shape.Frame.Range.FontFormat.Name;
                        shape.Frame.Range.FontFormat.Size = (float?)font["size"] ?? shape.Frame.Range.FontFormat.Size;
                        shape.Frame.Range.FontFormat.Bold = (bool?)font["bold"] == true ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        if (font["color"] != null) shape.Frame.Range.FontFormat.ColorFormat.RGB = Rgb((string)font["color"]);
                    }
                    LoadColor(sh["fill"], rgb => shape.FillFormat.Fore.RGB = rgb, v => shape.FillFormat.Visible = v);
                    LoadColor(sh["line"], rgb => shape.LineFormat.Fore.RGB = rgb, v => shape.LineFormat.Visible = v);
                    LoadTags(sh["tags"], shape.TagList);
                    if (sh["selectedText"] != null) selectedText = (shape, (string)sh["selectedText"]);
                }
                if (s["selected"] is JArray names)
                {
                    selectedSlides.Insert(0, slide);
                    selectedShapes.AddRange(names.Select(n => (ShapeObject)slide.ShapeList.Item((string)n)));
                }
            }
            // The first slide is the current one unless others are selected; selected shapes or text come last.
            if (presentation.SlideList.Items.Count > 0) application.Window.SelectSlide(selectedSlides.FirstOrDefault() ?? presentation.SlideList.Items[0]);
            application.Window.Current.Slides.AddRange(selectedSlides.Skip(1));
            foreach (var shape in selectedShapes) shape.Select(MsoTriState.msoFalse);
            if (selectedText.Shape != null)
                application.Window.SelectText(selectedText.Shape, selectedText.Shape.Frame.Range.Text.IndexOf(selectedText.Text, StringComparison.Ordinal), selectedText.Text.Length);
            return new LoadedDocument { Kind = "PowerPoint", Application = application, Root = presentation };
        }

        private static JObject PrintDeck(PresentationObject presentation)
        {
            var selection = presentation.App.Window.Current;
            return Executed(presentation.App.CommandBarsObject, new JObject
            {
                ["name"] = presentation.Name,
                ["slideWidth"] = presentation.Page.SlideWidth,
                ["slideHeight"] = presentation.Page.SlideHeight,
                ["tags"] = PrintTags(presentation.TagList),
                ["slides"] = new JArray(presentation.SlideList.Items.Select(slide => With(new JObject
                {
                    ["name"] = slide.Name,
                    ["tags"] = PrintTags(slide.TagList),
                    ["shapes"] = new JArray(slide.ShapeList.Items.Select(shape => With(new JObject
                    {
                        ["name"] = shape.Name,
                        ["type"] = shape.Type == MsoShapeType.msoTextBox ? "textbox" : shape.Type == MsoShapeType.msoLine ? "line" : shape.AutoShapeType == MsoAutoShapeType.msoShapeOval ? "oval" : "rectangle",
                        ["left"] = shape.Left,
                        ["top"] = shape.Top,
                        ["width"] = shape.Width,
                        ["height"] = shape.Height,
                        ["rotation"] = shape.Rotation,
                        ["visible"] = shape.Visible != MsoTriState.msoFalse,
                        ["text"] = shape.Frame.Range.Text,
                        ["font"] = new JObject
                        {
                            ["name"] = shape.Frame.Range.FontFormat.Name,
                            ["size"] = shape.Frame.Range.FontFormat.Size,
                            ["bold"] = shape.Frame.Range.FontFormat.Bold != MsoTriState.msoFalse,
                            ["color"] = Hex(shape.Frame.Range.FontFormat.ColorFormat.RGB),
                        },
                        ["fill"] = shape.FillFormat.Visible == MsoTriState.msoFalse ? null : Hex(shape.FillFormat.Fore.RGB),
                        ["line"] = shape.LineFormat.Visible == MsoTriState.msoFalse ? null : Hex(shape.LineFormat.Fore.RGB),
                        ["tags"] = PrintTags(shape.TagList),
                    }, "selectedText", (object)selection.Text?.Parent == shape.Frame ? selection.Text.Text : null))),
                }, "selected", selection.Slides?.Contains(slide) != true ? null
                    : selection.Shapes?.Count > 0 ? new JArray(selection.Shapes.Where(shape => shape.Parent == slide).Select(shape => shape.Name)) : (JToken)true))),
            });
        }

        /// <summary>The object with the property added when it has a value.</summary>
        private static JObject With(JObject o, string name, JToken value)
        {
            if (value != null && !(value is JValue v && v.Value == null)) o[name] = value;
            return o;
        }

        /// <summary>The built-in commands the add-in ran (ExecuteMso), when there were any.</summary>
        private static JObject Executed(OfficeStandIn.Core.CommandBarsObject commandBars, JObject o) =>
            With(o, "executedMso", commandBars.Executed.Count > 0 ? new JArray(commandBars.Executed) : null);

        private static void LoadTags(JToken tags, TagsObject target)
        {
            if (tags is JObject o)
                foreach (var p in o.Properties()) target.Add(p.Name, (string)p.Value);
        }

        private static JToken PrintTags(TagsObject tags) => new JObject(tags.Items.Select(t => new JProperty(t.Key, t.Value)));

        private static void LoadColor(JToken color, Action<int> rgb, Action<MsoTriState> visible)
        {
            if (color == null) return;
            if (color.Type == JTokenType.Null)
            {
                visible(MsoTriState.msoFalse);
                return;
            }
            rgb(Rgb((string)color));
        }

        /// <summary>"#RRGGBB" to Office's RGB value, red in the low byte.</summary>
        private static int Rgb(string hex)
        {
            var v = int.Parse(hex.TrimStart('#'), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return ((v >> 16) & 0xFF) | (v & 0xFF00) | ((v & 0xFF) << 16);
        }

        private static string Hex(int rgb) => "#" + (rgb & 0xFF).ToString("X2") + ((rgb >> 8) & 0xFF).ToString("X2") + ((rgb >> 16) & 0xFF).ToString("X2");

        // Excel

        private static LoadedDocument LoadBook(JObject root, string name)
        {
            var application = new ExcelApplication();
            var workbook = application.WorkbookList.AddWorkbook(name);
            string selection = null;
            foreach (var s in root["sheets"] ?? new JArray())
            {
                var sheet = workbook.SheetList.AddSheet((string)s["name"] ?? "Sheet" + (workbook.SheetList.Count + 1));
                if ((bool?)s["active"] == true) sheet.Activate();
                if (sheet == workbook.ActiveWorksheet) selection = (string)s["selection"];
                if (s["cells"] is JObject cells)
                    foreach (var cell in cells.Properties())
                        sheet.GetRange(cell.Name, null).Value2 = ((JValue)cell.Value).Value is long l ? (double)l : ((JValue)cell.Value).Value;
                if (s["numberFormats"] is JObject formats)
                    foreach (var format in formats.Properties())
                        sheet.GetRange(format.Name, null).NumberFormat = (string)format.Value;
                WorkbookPartsJson.ReadSheet(sheet, s);
            }
            if (workbook.SheetList.Count == 0) workbook.SheetList.AddSheet("Sheet1");
            // The selection is the active sheet's (the first unless another is marked active).
            if (selection != null) workbook.ActiveWorksheet.GetRange(selection, null).Select();
            foreach (var answer in root["inputBoxAnswers"] ?? new JArray()) application.InputBoxAnswers.Enqueue((string)answer);
            WorkbookPartsJson.ReadBook(workbook, root);
            return new LoadedDocument { Kind = "Excel", Application = application, Root = workbook };
        }

        private static JObject PrintBook(WorkbookObject workbook)
        {
            var application = (ExcelApplication)workbook.Application;
            var selection = application.SelectedObject as OfficeStandIn.Excel.RangeObject;
            return Executed(application.CommandBarsObject, new JObject
            {
                ["name"] = workbook.Name,
                ["sheets"] = new JArray(workbook.SheetList.Items.Select(sheet => With(With(With(new JObject
                {
                    ["name"] = sheet.Name,
                    ["cells"] = new JObject(sheet.CellMap.Where(c => c.Value.Formula != null || c.Value.Value != null).Select(c =>
                        new JProperty(OfficeStandIn.Excel.RangeObject.ColumnName(c.Key.Column) + c.Key.Row, c.Value.Formula != null ? new JValue(c.Value.Formula) : new JValue(c.Value.Value)))),
                    ["numberFormats"] = new JObject(sheet.CellMap.Where(c => c.Value.NumberFormat != "General").Select(c =>
                        new JProperty(OfficeStandIn.Excel.RangeObject.ColumnName(c.Key.Column) + c.Key.Row, c.Value.NumberFormat))),
                }, "wrapText", sheet.CellMap.Any(c => c.Value.WrapText)
                    ? new JArray(sheet.CellMap.Where(c => c.Value.WrapText).Select(c => OfficeStandIn.Excel.RangeObject.ColumnName(c.Key.Column) + c.Key.Row)) : null),
                    "active", sheet == workbook.ActiveWorksheet ? (JToken)true : null),
                    "selection", selection?.Sheet == sheet ? selection.get_Address(false, false) : null))),
            });
        }

        // Word

        private static LoadedDocument LoadDocument(JObject root, string name)
        {
            var application = new WordApplication();
            var document = application.DocumentList.AddDocument(name);
            var paragraphs = (root["paragraphs"] ?? new JArray()).Select(p => (string)p);
            document.ContentRange.Text = string.Join("\r", paragraphs) + "\r";
            foreach (var sh in root["shapes"] ?? new JArray()) LoadShape(document.ShapesList, sh);
            foreach (var selected in root["selected"] ?? new JArray()) WordShapes(document.ShapesList.Items).First(s => s.Name == (string)selected).Select(false);
            return new LoadedDocument { Kind = "Word", Application = application, Root = document };
        }

        private static WordShapeObject LoadShape(WordShapesObject shapes, JToken sh)
        {
            var type = ((string)sh["type"] ?? "rectangle").ToLowerInvariant();
            WordShapeObject shape;
            if (type == "group")
            {
                var items = sh["items"].Select(item => LoadShape(shapes, item)).ToList();
                shape = (WordShapeObject)new WordShapeRangeObject(shapes, items).Group();
            }
            else
            {
                shape = shapes.Add(type == "picture" ? MsoShapeType.msoPicture : MsoShapeType.msoAutoShape, null, (float?)sh["left"] ?? 0, (float?)sh["top"] ?? 0, (float?)sh["width"] ?? 100, (float?)sh["height"] ?? 50);
                shape.AutoShapeType = type == "oval" ? MsoAutoShapeType.msoShapeOval : type == "picture" ? MsoAutoShapeType.msoShapeNotPrimitive : MsoAutoShapeType.msoShapeRectangle;
                shape.PictureFileName = (string)sh["picture"];
            }
            shape.Name = (string)sh["name"] ?? shape.Name;
            shape.AlternativeText = (string)sh["alternativeText"] ?? "";
            if (sh["chart"] != null) shape.ChartObject = new WordChartObject();
            foreach (var series in sh["chart"]?["series"] ?? new JArray())
                shape.ChartObject.SeriesList.Add(new WordSeriesObject(shape.ChartObject, (string)series["name"], series["categories"].Select(c => (string)c).ToArray(), series["values"].Select(v => (double)v).ToArray()));
            LoadColor(sh["fill"], rgb => shape.FillObject.ForeColorObject.RGB = rgb, v => shape.FillObject.Visible = v);
            LoadColor(sh["line"], rgb => shape.LineObject.ForeColorObject.RGB = rgb, v => shape.LineObject.Visible = v);
            return shape;
        }

        /// <summary>The shapes and, within groups, their items.</summary>
        private static IEnumerable<WordShapeObject> WordShapes(IEnumerable<WordShapeObject> shapes) => shapes.SelectMany(s => new[] { s }.Concat(WordShapes(s.Items)));

        private static JObject PrintShape(WordShapeObject shape) => With(With(With(new JObject
        {
            ["name"] = shape.Name,
            ["type"] = shape.Type == MsoShapeType.msoGroup ? "group" : shape.Type == MsoShapeType.msoPicture ? "picture" : shape.AutoShapeType == MsoAutoShapeType.msoShapeOval ? "oval" : "rectangle",
            ["left"] = shape.Left,
            ["top"] = shape.Top,
            ["width"] = shape.Width,
            ["height"] = shape.Height,
            ["fill"] = shape.FillObject.Visible == MsoTriState.msoFalse ? null : Hex(shape.FillObject.ForeColorObject.RGB),
            ["line"] = shape.LineObject.Visible == MsoTriState.msoFalse ? null : Hex(shape.LineObject.ForeColorObject.RGB),
            ["alternativeText"] = shape.AlternativeText,
        }, "picture", shape.PictureFileName), "items", shape.Type == MsoShapeType.msoGroup ? new JArray(shape.Items.Select(PrintShape)) : null),
            "chart", shape.ChartObject?.ShapeList.Count > 0 ? new JObject { ["shapes"] = new JArray(shape.ChartObject.ShapeList.Items.Select(PrintChartShape)) } : null);

        /// <summary>A shape drawn on a chart: its place, line (an arrow line) or autoshape, and text.</summary>
        private static JObject PrintChartShape(WordChartShapeObject shape) => With(new JObject
        {
            ["name"] = shape.Name,
            ["type"] = shape.Type == (int)MsoShapeType.msoLine ? "line" : shape.AutoShapeType == (int)MsoAutoShapeType.msoShapeOval ? "oval" : "rectangle",
            ["left"] = shape.Left,
            ["top"] = shape.Top,
            ["width"] = shape.Width,
            ["height"] = shape.Height,
        }, "text", shape.TextFrame.TextRange.Text == "" ? null : shape.TextFrame.TextRange.Text);

        private static JObject PrintDocument(DocumentObject document, WordApplication application)
        {
            var selected = document.WordSelectionObject.Shapes;
            return Executed(application.CommandBarsObject, With(With(new JObject
            {
                ["name"] = document.Name,
                ["paragraphs"] = new JArray(document.ContentRange.Paragraphs),
            }, "shapes", document.ShapesList.Items.Count > 0 ? new JArray(document.ShapesList.Items.Select(PrintShape)) : null),
                "selected", selected.Count > 0 ? new JArray(selected.Select(s => s.Name)) : null));
        }
    }
}
