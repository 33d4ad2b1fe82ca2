using System;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using JetBrains.Annotations;
using PuTranslations.Properties;

namespace ZaltaVan.Model.OpenXml.Excel.Charts
{
    /// <summary>
    /// Picks the inserter from the first chart on the slide, checking standard charts before
    /// extended ones.
    /// </summary>
    [PublicAPI]
    public static class ExcelChartInserterFactory
    {
        [PublicAPI]
        public static OpenXmlExcelChartInserter CreateExcelChartInserterFromPptSlide(SlidePart pptSlidePart, ChartInformation chartInformation)
        {
            // Determine if the ChartPart is a basic chart (and not a demographic map) by checking if it contains ChartParts.
            ChartPart? pptSlideChartPart = pptSlidePart.ChartParts.FirstOrDefault();
            // A slide holding both kinds is handled as a standard chart, and only its first chart
            // part is used.
            if (pptSlideChartPart != null)
            {
                // This creates Excel charts from basic charts present in the Ppt slide, so this isn't a demographic map
                if (chartInformation.IsInsideGroupShape == false)
                {
                    return new ExcelChart2006Inserter(pptSlideChartPart);
                }
                            
                return new ExcelChart2006InGroupShapeInserter(pptSlideChartPart, chartInformation.GroupShapeInformation);
            }

            // Determine if the ChartPart is a demographic map by checking if it contains Extended ChartParts.
            ExtendedChartPart? pptSlideExtendedChartPart = pptSlidePart.ExtendedChartParts.FirstOrDefault();
            // Extended charts are checked only when the slide has no standard chart part.
            if (pptSlideExtendedChartPart != null)
            {
                // This creates Excel charts from extended charts in the Ppt slide, so this can be a demographic map
                if (chartInformation.IsInsideGroupShape == false)
                {
                    return new ExcelExtendedChartInserter(pptSlideExtendedChartPart);
                }
                        
                return new ExcelExtendedChartInGroupShapeInserter(pptSlideExtendedChartPart, chartInformation.GroupShapeInformation);
            }
            
            // Reached when the slide has neither a standard nor an extended chart part.
            throw new ArgumentException(Translations.ERROR_THE_SPECIFIED_SLIDE_PART_DOES_NOT_CONTAIN_ANY_CHART_OR_THE_CHART_IS_NOT_SUPPORTED, A.G.V(40511));
        }
    }
}
