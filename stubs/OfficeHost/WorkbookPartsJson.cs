// Reads the parts of a workbook description that the worksheet functions of 001 look at, beside the cells:
//   sheet: "colorIndexes": {"B2": 6}, "merged": ["A5:B5"], "hiddenRows": [3], "hiddenColumns": ["C"], "shapes": ["Rectangle 1"]
//   book:  "names": {"Totals": "Sales!$B$2:$C$3"}, "slicers": {"Slicer_Region": {"North": true, "South": false}}
using Newtonsoft.Json.Linq;
using OfficeStandIn.Excel;

namespace OfficeHost
{
    internal static class WorkbookPartsJson
    {
        public static void ReadSheet(WorksheetObject sheet, JToken description)
        {
            if (description["colorIndexes"] is JObject colors)
                foreach (var color in colors.Properties())
                    sheet.GetRange(color.Name, null).Interior.ColorIndex = (int)color.Value;
            foreach (var area in description["merged"] ?? new JArray())
                sheet.GetRange((string)area, null).MergeCells = true;
            foreach (var row in description["hiddenRows"] ?? new JArray())
                sheet.GetRange("A" + (int)row, null).EntireRow.Hidden = true;
            foreach (var column in description["hiddenColumns"] ?? new JArray())
                sheet.GetRange((string)column + "1", null).EntireColumn.Hidden = true;
            foreach (var shape in description["shapes"] ?? new JArray())
                sheet.ShapeList.AddNamed((string)shape);
        }

        public static void ReadBook(WorkbookObject workbook, JObject description)
        {
            if (description["names"] is JObject names)
                foreach (var name in names.Properties())
                    workbook.NameMap[name.Name] = (string)name.Value;
            if (description["slicers"] is JObject slicers)
                foreach (var slicer in slicers.Properties())
                {
                    var cache = new SlicerCacheObject(slicer.Name);
                    foreach (var item in ((JObject)slicer.Value).Properties())
                        cache.Items.Add(new SlicerItemObject(item.Name, (bool)item.Value));
                    workbook.SlicerCacheList.Add(cache);
                }
        }
    }
}
