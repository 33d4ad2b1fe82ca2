using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Office2016.Drawing.ChartDrawing;
using PuCommon.Model.Contracts;

namespace ZaltaVan.Model.OpenXml.Charts
{
    public static class ExtendedChartReader
    {
        /// <summary>
        /// Compared to the Open XML request, this method does not
        /// ignore formatting of numeric values.
        /// 
        /// In many Word and Powerpoint charts we found non-numeric
        /// values which could be casted into Numeric Types based on
        /// the informaiton provided by the format code of that value.
        /// 
        /// For example, a value '1.302,13' is formatted as '#.##0,00'
        /// which should be cast to (double) 1302.13 and not as simple
        /// (double) 0.
        /// </summary>
        public static IEnumerable<CategoriesAndValuesSeries> GetSeriesFromChart(ChartSpace chartSpace, Dictionary<string, string> definedNames, CultureInfo culture)
        {
            // A null chart space fails the contract here; later steps assume it is present.
            PuContract.RequiresNotNull(PuContract.CheckParam(chartSpace, nameof(chartSpace)));

            List<CategoriesAndValuesSeries> seriesList = new List<CategoriesAndValuesSeries>();

            // Without chart data or a plot area region there is nothing to pair, so an empty list
            // is returned rather than null.
            if (chartSpace.ChartData == null || chartSpace.Chart?.PlotArea?.PlotAreaRegion == null)
            {
                return seriesList;
            }

            // Each data block is matched to the series whose DataId equals its id; data with no
            // matching series is skipped.
            foreach (Data data in chartSpace.ChartData.Elements<Data>())
            {
                // Only the first series with a matching id is used, so duplicate ids yield one
                // series per data block.
                Series series = chartSpace.Chart.PlotArea.PlotAreaRegion.Elements<Series>()
                    .FirstOrDefault(s => s.GetFirstChild<DataId>()?.Val == data.Id);

                if (series != null)
                {
                    ChartType type = GetChartType(series);
                    string name = series.Text?.TextData?.GetFirstChild<VXsdstring>()?.InnerText;

                    CategoriesAndValuesSeries categoriesAndValuesSeries =
                        ReadCategoriesAndValuesSeries(data, name, type, definedNames, culture);
                    if (categoriesAndValuesSeries != null)
                    {
                        seriesList.Add(categoriesAndValuesSeries);
                    }
                }
            }


            return seriesList;
        }

        /// <summary>
        /// The last category and value dimension win, since later matches overwrite
        /// earlier ones; either list may stay null.
        /// </summary>
        private static CategoriesAndValuesSeries ReadCategoriesAndValuesSeries(Data data, string seriesName, ChartType chartType, Dictionary<string, string> definedNames, CultureInfo culture)
        {
            List<object> values = null;
            List<object> categories = null;
            string valuesFormula = null;
            string categoriesFormula = null;
            
            var dimensions = data.ChildElements;
            foreach (OpenXmlElement element in dimensions)
            {
                switch (element)
                {
                    case StringDimension strDim when strDim.Type != null && strDim.Type.Value == StringDimensionType.Cat:
                        categories = GetCategories(strDim, definedNames, out categoriesFormula);
                        break;
                    case NumericDimension numDim when numDim.Type != null && (numDim.Type.Value == NumericDimensionType.Val ||
                        numDim.Type.Value == NumericDimensionType.Size ||
                        numDim.Type.Value == NumericDimensionType.ColorVal):
                        values = GetValues(numDim, culture, definedNames, out valuesFormula);
                        break;
                }
            }

            return new CategoriesAndValuesSeries(seriesName, categories, values, chartType, categoriesFormula, valuesFormula);
        }

        private static List<object> GetCategories(StringDimension strDim, Dictionary<string, string> definedNames, out string categoriesFormula)
        {
            // Only category dimensions become categories; any other string dimension yields null
            // with an empty formula.
            if (strDim.Type == null || strDim.Type.Value != StringDimensionType.Cat)
            {
                categoriesFormula = string.Empty;
                return null;
            }

            categoriesFormula = GetFormulaText(strDim.GetFirstChild<Formula>(), definedNames);

            StringLevel strLevel = strDim.GetFirstChild<StringLevel>();
            if (strLevel == null)
            {
                return null;
            }

            return strLevel.Elements<ChartStringValue>()
                .Select(dataPoint => dataPoint.InnerText)
                .Cast<object>()
                .ToList();
        }

        private static List<object> GetValues(NumericDimension numDim, CultureInfo culture, Dictionary<string, string> definedNames, out string valuesFormula)
        {
            // Value, size and colour-value dimensions are all read as values; other numeric types
            // yield null with an empty formula.
            if (numDim.Type == null || (numDim.Type.Value != NumericDimensionType.Val && 
                numDim.Type.Value != NumericDimensionType.Size && 
                numDim.Type.Value != NumericDimensionType.ColorVal))
            {
                valuesFormula = string.Empty;
                return null;
            }
            
            valuesFormula = GetFormulaText(numDim.GetFirstChild<Formula>(), definedNames);
            
            NumericLevel numLevel = numDim.GetFirstChild<NumericLevel>();
            // The format code is read before the null check so the null-conditional keeps it safe
            // when the level is absent.
            string formatCode = numLevel?.FormatCode;
            if (numLevel == null)
            {
                return null;
            }

            return numLevel.Elements<NumericValue>()
                .Select(dataPoint => GetNumericValue(dataPoint.InnerText, formatCode, culture))
                .ToList();
        }

        /// <summary>
        /// A formula that matches a defined name is replaced by that name's mapped text; otherwise
        /// the raw formula text is kept.
        /// </summary>
        private static string GetFormulaText(Formula formula, Dictionary<string, string> definedNames)
        {
            if (formula == null || formula.InnerText == null)
            {
                return string.Empty;
            }

            // The dictionary must not be null, since it is queried without a check.
            if (!definedNames.TryGetValue(formula.InnerText, out string definedName))
            {
                return formula.InnerText;
            }

            return definedName;
        }

        /// <summary>
        /// Most part of charts have a layoutId attribute, and the reader
        /// will try to use it to retrieve the ChartType.
        ///
        /// Instead, some types of charts do not have that attribute, and
        /// the ChartType will be inferred in a different way.
        /// </summary>
        public static ChartType GetChartType(Series series)
        {
            OpenXmlAttribute layoutId;
            try
            {
                // A missing layoutId surfaces as KeyNotFoundException here, which maps to
                // ChartType.Unknown instead of failing the read.
                layoutId = series.GetAttribute("layoutId", string.Empty);
            }
            catch (KeyNotFoundException)
            {
                // Unknown type chart
                return ChartType.Unknown;
            }
            return ChartTypeHelper.GetExtendedChartTypeFromLayoutId(layoutId.Value);
        }

        /// <summary>
        /// This method helps to deal with non numeric values read
        /// which could be presented as numeric values.
        /// 
        /// That is, formatted strings which are numeric values, and
        /// strings which are dates.
        /// </summary>
        public static object GetNumericValue(string valueString, string formatCode, CultureInfo chartCulture)
        {
            // For DateFormat
            if (FormatedValueParser.IsDateTimeFormat(formatCode))
            {
                // Date-formatted values hold OLE Automation serials, so a parsable number becomes
                // a DateTime; unparsable text falls through to the numeric attempts.
                if (double.TryParse(valueString, NumberStyles.Float, CultureInfo.InvariantCulture, out double date))
                {
                    return DateTime.FromOADate(date);
                }
            }

            // A culture implied by the format code takes priority; the chart culture replaces it
            // only when the format yields the current culture.
            var culture = FormatedValueParser.GetCultureInfo(formatCode);
            if (culture.Equals(CultureInfo.CurrentCulture) && chartCulture != null)
            {
                culture = chartCulture;
            }

            var anyNumberFormat = NumberStyles.AllowLeadingWhite
                          | NumberStyles.AllowTrailingWhite
                          | NumberStyles.AllowLeadingSign
                          | NumberStyles.AllowTrailingSign
                          | NumberStyles.AllowDecimalPoint
                          | NumberStyles.AllowThousands
                          | NumberStyles.AllowExponent;
            var noThousandsFormat = anyNumberFormat & ~NumberStyles.AllowThousands;

            // For any other NonDateFormat
            if (int.TryParse(valueString, noThousandsFormat, culture, out int intResult))
            {
                return intResult;
            }
            if (double.TryParse(valueString, noThousandsFormat, culture, out double doubleResult))
            {
                return doubleResult;
            }
            if (double.TryParse(valueString, noThousandsFormat, CultureInfo.InvariantCulture, out double doubleResult3))
            {
                return doubleResult3;
            }

            // Values with group separators of the chart culture
            if (int.TryParse(valueString, anyNumberFormat, culture, out int intResult2))
            {
                return intResult2;
            }
            if (double.TryParse(valueString, anyNumberFormat, culture, out double doubleResult4))
            {
                return doubleResult4;
            }

            // possible culture mismatch in metadata vs value
            if (double.TryParse(valueString, anyNumberFormat, CultureInfo.InvariantCulture, out double doubleResult2))
            {
                return doubleResult2;
            }
            
            // Text that parses in no way is returned unchanged as a string, so callers get mixed
            // value types.
            return valueString;
        }
    }
}
