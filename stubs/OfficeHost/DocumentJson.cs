// Reads the small JSON description of a presentation, workbook or document into the in-memory stand-in
// (stubs/Office, namespace OfficeStandIn) and prints the stand-in back in the same form.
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
                default: root = PrintDocument((DocumentObject)document.Root); break;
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
            foreach (var s in root["slides"] ?? new JArray())
            {
                var slide = presentation.SlideList.AddSlide((string)s["name"]);
                LoadTags(s["tags"], slide.TagList);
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
                    LoadColor(sh["fill"], shape.FillFormat.Fore, v => shape.FillFormat.Visible = v);
                    LoadColor(sh["line"], shape.LineFormat.Fore, v => shape.LineFormat.Visible = v);
                    LoadTags(sh["tags"], shape.TagList);
                }
            }
            if (presentation.SlideList.Items.Count > 0) application.Window.SelectSlide(presentation.SlideList.Items[0]);
            return new LoadedDocument { Kind = "PowerPoint", Application = application, Root = presentation };
        }

        private static JObject PrintDeck(PresentationObject presentation)
        {
            return new JObject
            {
                ["name"] = presentation.Name,
                ["slideWidth"] = presentation.Page.SlideWidth,
                ["slideHeight"] = presentation.Page.SlideHeight,
                ["tags"] = PrintTags(presentation.TagList),
                ["slides"] = new JArray(presentation.SlideList.Items.Select(slide => new JObject
                {
                    ["name"] = slide.Name,
                    ["tags"] = PrintTags(slide.TagList),
                    ["shapes"] = new JArray(slide.ShapeList.Items.Select(shape => new JObject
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
                    })),
                })),
            };
        }

        private static void LoadTags(JToken tags, TagsObject target)
        {
            if (tags is JObject o)
                foreach (var p in o.Properties()) target.Add(p.Name, (string)p.Value);
        }

        private static JToken PrintTags(TagsObject tags) => new JObject(tags.Items.Select(t => new JProperty(t.Key, t.Value)));

        private static void LoadColor(JToken color, ColorFormatObject target, Action<MsoTriState> visible)
        {
            if (color == null) return;
            if (color.Type == JTokenType.Null)
            {
                visible(MsoTriState.msoFalse);
                return;
            }
            target.RGB = Rgb((string)color);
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
            foreach (var s in root["sheets"] ?? new JArray())
            {
                var sheet = workbook.SheetList.AddSheet((string)s["name"] ?? "Sheet" + (workbook.SheetList.Count + 1));
                if (s["cells"] is JObject cells)
                    foreach (var cell in cells.Properties())
                        sheet.GetRange(cell.Name, null).Value2 = ((JValue)cell.Value).Value is long l ? (double)l : ((JValue)cell.Value).Value;
                if (s["numberFormats"] is JObject formats)
                    foreach (var format in formats.Properties())
                        sheet.GetRange(format.Name, null).NumberFormat = (string)format.Value;
            }
            if (workbook.SheetList.Count == 0) workbook.SheetList.AddSheet("Sheet1");
            return new LoadedDocument { Kind = "Excel", Application = application, Root = workbook };
        }

        private static JObject PrintBook(WorkbookObject workbook)
        {
            return new JObject
            {
                ["name"] = workbook.Name,
                ["sheets"] = new JArray(workbook.SheetList.Items.Select(sheet => new JObject
                {
                    ["name"] = sheet.Name,
                    ["cells"] = new JObject(sheet.CellMap.Where(c => c.Value.Formula != null || c.Value.Value != null).Select(c =>
                        new JProperty(OfficeStandIn.Excel.RangeObject.ColumnName(c.Key.Column) + c.Key.Row, c.Value.Formula != null ? new JValue(c.Value.Formula) : new JValue(c.Value.Value)))),
                    ["numberFormats"] = new JObject(sheet.CellMap.Where(c => c.Value.NumberFormat != "General").Select(c =>
                        new JProperty(OfficeStandIn.Excel.RangeObject.ColumnName(c.Key.Column) + c.Key.Row, c.Value.NumberFormat))),
                })),
            };
        }

        // Word

        private static LoadedDocument LoadDocument(JObject root, string name)
        {
            var application = new WordApplication();
            var document = application.DocumentList.AddDocument(name);
            var paragraphs = (root["paragraphs"] ?? new JArray()).Select(p => (string)p);
            document.ContentRange.Text = string.Join("\r", paragraphs) + "\r";
            return new LoadedDocument { Kind = "Word", Application = application, Root = document };
        }

        private static JObject PrintDocument(DocumentObject document)
        {
            return new JObject
            {
                ["name"] = document.Name,
                ["paragraphs"] = new JArray(document.ContentRange.Paragraphs),
            };
        }
    }
}
