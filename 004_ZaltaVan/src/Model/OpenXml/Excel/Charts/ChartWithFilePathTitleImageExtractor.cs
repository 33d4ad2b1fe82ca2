using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using PuTranslations.Properties;

namespace ZaltaVan.Model.OpenXml.Excel.Charts
{
    /// <summary>
    /// Scans every worksheet's charts and, when a chart's title text equals one of the given paths,
    /// writes that chart's drawing images to that path.
    /// </summary>
    public class ChartWithFilePathTitleImageExtractor
    {
        
        // Determine if the chart part is a chart that has a file path in its title. If so, the images of that chart's
        // drawing part are saved using that file path.
        public ChartWithFilePathTitleImageExtractor()
        {
            
        }

        /// <summary>
        /// The document is opened read-only, so nothing in the spreadsheet is changed. A workbook
        /// with no workbook part is skipped without error.
        /// </summary>
        public void ExtractChartImages(string filePath, HashSet<string> chartFilePaths)
        {
            // Open the spreadsheet document
            using (var document = SpreadsheetDocument.Open(filePath, false))
            {
                var workbookPart = document.WorkbookPart;
                if (workbookPart == null) return;
                
                // Iterate through each worksheet part
                foreach (var worksheetPart in workbookPart.WorksheetParts)
                {
                    ProcessChartsInWorksheet(worksheetPart, chartFilePaths);
                }
            }
        }

        private void ProcessChartsInWorksheet(WorksheetPart worksheetPart, HashSet<string> chartFilePaths)
        {
            // Worksheets without a drawings part or without charts have nothing to extract.
            if (worksheetPart.DrawingsPart == null || !worksheetPart.DrawingsPart.ChartParts.Any())
                return;
            
            // Iterate through each chart part in the worksheet's drawings part
            foreach (var chartPart in worksheetPart.DrawingsPart.ChartParts)
            {
                ExtractImagesFromChart(chartPart, chartFilePaths);
            }
        }

        private void ExtractImagesFromChart(ChartPart chartPart, HashSet<string> chartFilePaths)
        {
            if (chartPart.RootElement == null) return;
            // Walks the chart XML by element local name only, one level at a time. A chart whose
            // title is not at exactly this nesting is never matched.
            foreach (var childElement in ((OpenXmlPart)chartPart).RootElement.ChildElements)
            {
                if (childElement.LocalName != A.G.V(37503)) continue;
                foreach (var childElement1 in childElement.ChildElements)
                {
                    // Check if this is the title text that corresponds to the chart title
                    if (childElement1.LocalName != A.G.V(40312)) continue;
                    foreach (var childElement2 in childElement1.ChildElements)
                    {
                        // This is the chart title text
                        if (childElement2.LocalName != A.G.V(40323)) continue;
                        foreach (var childElement3 in childElement2.ChildElements)
                        {
                            // This is the chart's lowest-level title text str node
                            if (childElement3.LocalName != A.G.V(40328)) continue;
                            foreach (var childElement4 in childElement3.ChildElements)
                            {
                                if (childElement4.LocalName != A.G.V(40337)) continue;
                                foreach (var childElement5 in childElement4.ChildElements)
                                {
                                    if (childElement5.LocalName != A.G.V(37611)) continue;
                                    foreach (var childElement6 in childElement5.ChildElements)
                                    {
                                        if (childElement6.LocalName != A.G.V(37669)) continue;
                                        // This is the title, chart's lowest-level text str node inner text
                                        if (chartFilePaths.Contains(childElement6.InnerText) && chartPart.ChartDrawingPart?.ImageParts != null)
                                        {
                                            // Every image of the drawing part goes to the same
                                            // path, so with several images each one overwrites the
                                            // last and only the final one remains.
                                            foreach (var imagePart in chartPart.ChartDrawingPart.ImageParts)
                                            {
                                                using (var stream = imagePart.GetStream())
                                                {
                                                    SaveImageToFile(stream, childElement6.InnerText);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void SaveImageToFile(Stream stream, string imageFilePath)
        {
            // FileMode.Create truncates an existing file, so a repeated match replaces the earlier
            // image rather than appending to it.
            using var fileStream = new FileStream(imageFilePath, FileMode.Create, FileAccess.Write);
            stream.CopyTo(fileStream);
        }
    }
}
