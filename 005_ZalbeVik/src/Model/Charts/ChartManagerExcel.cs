/*
 * Base class for Excel chart managers. It sends shape selection and lookup to the worksheet and
 * workbook managers, and it drives chart creation from a selected range. CreateChart names the
 * range and turns it into a data address that leaves out the range's first row and first column,
 * because those hold the labels. It then hands the address to the subclass's CreateChart and may
 * open the task pane afterwards. The Fill helpers read those labels and give each row or column
 * its share of the total weight. IsDataAreaValid runs the subclass's own checks first, then
 * requires every non-empty cell to be numeric and non-negative, except for waterfall charts.
 */
using System;
using System.Collections.Generic;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Charts;
using ZaltaVan.Model.DynamicShapes;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Serialization.Charts;
using PuCategory = ZaltaVan.Model.Serialization.Charts.PuCategory;
using ZalbeVik.Model.Helpers;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using Convert = System.Convert;
using Range = Microsoft.Office.Interop.Excel.Range;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.ExcelCharts;
using PuCommon.Model.Serialization;
using ZaltaVan.Model.Scientific;
using ZaltaVan.Model.Scientific.Geometry;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Notifications;

using PuSeries = ZaltaVan.Model.Serialization.Charts.PuSeries;

namespace ZalbeVik.Model.Charts
{
    internal abstract class ChartManagerExcel : ZaltaVan.Model.ExcelCharts.ChartManager
    {
        /// <summary>
        /// Implemented by each chart type to build its chart from the data address built by the
        /// public CreateChart below; its boolean result becomes that method's result.
        /// </summary>
        protected abstract bool CreateChart<T>(PuAddress puAddressData, string dataSheetName, string chartSheetName,
            T excelChartSettings) where T : ChartSettings;

        /// <summary>
        /// Chart-specific shape rules for the data area; IsDataAreaValid calls this before any
        /// per-cell check and stops at once if it fails.
        /// </summary>
        protected abstract bool IsChartDataAreaValid(PuAddress puAddressData);

        protected override void UnSelectShapes()
        {
            WorksheetManager.Instance.UnSelectShapes();
        }

        protected override IOfficeShape GetFirstSelectedShape()
        {
            return WorksheetManager.Instance.GetFirstSelectedExcelShape();
        }

        /// <summary>
        /// Uses ChartShapeName as the alternative-text key, so the same key identifies this
        /// manager's charts in HasCharts.
        /// </summary>
        protected override List<IOfficeShape> GetShapesWithAlternativeText()
        {
            return WorkbookManager.Instance.GetShapesWithAlternativeText(ChartShapeName);
        }

        protected override List<IOfficeShape> GetSelectedShapes()
        {
            return WorksheetManager.Instance.GetSelectedShapes();
        }

        /// <summary>
        /// Creates a chart
        /// </summary>
        /// <param name="ecs">Excel chart settings object</param>
        /// <param name="dataSheetName">Data sheet name</param>
        /// <param name="chartSheetName">Chart sheet name</param>
        /// <param name="range">Range of the chart</param>
        /// <typeparam name="T">Type of excel chart settings</typeparam>
        /// <returns><c>true</c> if creation succeeded, <c>false</c> otherwise</returns>
        internal bool CreateChart<T>(T ecs, string dataSheetName, string chartSheetName, PuRange range,
            IPuServiceProvider serviceProvider)
        {
            // The finally block closes the progress display on every exit: success, the early
            // false return, or an exception. Close therefore runs even when Show was never
            // reached.
            try
            {
                // A T that is not a ChartSettings makes the cast yield null, and the method then
                // returns false without building anything.
                var chartSettings = ecs as ChartSettings;
                if (chartSettings == null)
                {
                    // this should never happen
                    LogHelper.Warning("An error occurred while creating the " + ChartName + " chart");
                    return false;
                }

                ProgressManager.Show(GetProgressMessage(chartSettings));

                // The range gets its name before the address is built, because the same name is
                // stored inside the PuAddress with the sheet name.
                var rangeName = GetRangeName();
                range.Name = rangeName;

                var puAddressData = GetPuAddressData(chartSettings, dataSheetName, range, rangeName);

                var result = CreateChart(puAddressData, dataSheetName, chartSheetName, chartSettings);

                // The task pane opens only if the chart was created, the settings ask for a
                // refresh and the license is valid. If the provider has no task pane service, the
                // ?. call simply skips it.
                if (result && chartSettings.ShouldRefreshPane)
                {
                    if (LicenseManager.Instance.IsValidLicense)
                    {
                        var taskPaneManagerService = serviceProvider.GetService<ITaskPaneManagerService>();
                        taskPaneManagerService?.ShowTaskPane(ChartTaskPaneEnum);
                    }
                }

                return result;
            }
            catch (Exception e)
            {
                // Any failure, including one thrown by the subclass, is logged and reported as
                // false rather than passed to the caller.
                LogHelper.Error(e);
                return false;
            }
            finally
            {
                ProgressManager.Close();
            }
        }

        /// <summary>
        /// Shifts the selection so the first row and first column become labels. Example: StartRow
        /// 3, StartColumn 2, 5 rows, 4 columns gives data rows 4 to 7 and data columns 3 to 5.
        /// Chart position comes from the settings' Left and Top.
        /// </summary>
        private PuAddress GetPuAddressData(ChartSettings chartSettings, string sheetName, PuRange puRange, string rangeName)
        {
            var startRow = puRange.StartRow + 1;
            var endRow = puRange.StartRow + puRange.Rows - 1;
            var startColumn = puRange.StartColumn + 1;
            var endColumn = puRange.StartColumn + puRange.Columns - 1;
            return new PuAddress(chartSettings.Left, chartSettings.Top, sheetName, rangeName, startRow, endRow, startColumn,
                endColumn);
        }

        internal bool HasCharts()
        {
            return WorkbookManager.Instance.HasShapesWithAlternativeText(ChartShapeName);
        }

        /// <summary>
        /// Deserializes the shape's alternative text as T, then casts it to TaskPaneShapeGroup. If
        /// that cast fails or no range name was stored, the user gets a notification and the method
        /// returns null with an empty sheet name. Callers must check for null before using the
        /// range.
        /// </summary>
        internal static PuRange GetHistoricalRange<T>(IOfficeShape shape, out string dataSheetName)
        {
            var deserializedObject = shape.AlternativeText.Deserialize<T>() as TaskPaneShapeGroup;
            if (deserializedObject?.RangeName == null)
            {
                NotificationManager.AddNotification(new LeftPositionNotification(
                    Translations.NOTIFICATION_TEXT_THIS_CHART_WAS_CREATED_WITH_AN_OLDER_VERSION_OF_POWER_USER_AND_CANNOT_BE_DYNAMICALLY_REFRESHED_RE_CREATE_IT_WITH_YOUR_CURRENT_VERSION_TO_ENABLE_THE_REFRESH,
                    Translations.NOTIFICATION_TITLE_THIS_CHART_WAS_CREATED_WITH_AN_OLDER_VERSION_OF_POWER_USER_AND_CANNOT_BE_DYNAMICALLY_REFRESHED_RE_CREATE_IT_WITH_YOUR_CURRENT_VERSION_TO_ENABLE_THE_REFRESH));
                dataSheetName = String.Empty;
                return null;
            }

            string sheet;
            // Turns the stored range name back into a range and reports the sheet it belongs to.
            var puRange = ExcelChartHelper.GetRange(deserializedObject.RangeName, out sheet);
            dataSheetName = sheet;
            return puRange;
        }

        internal PuColor GetDefaultColor(PuAddress puAddress, int rowIndex)
        {
            // Turns an absolute sheet row into a zero-based series index. Example: StartRow 4 and
            // rowIndex 6 give index 2.
            var index = rowIndex - puAddress.StartRow;
            return GetDefaultColor(index);
        }

        /// <summary>
        /// The default color of a series by its index, from the theme of the application's color manager.
        /// </summary>
        internal PuColor GetDefaultColor(int index)
        {
            // Fetches the color manager from the application's service provider on every call,
            // then passes it with the index to the base overload.
            return GetDefaultColor(index, Constants.Instance.Application.ServiceProvider.GetService<IOfficeColorManager>());
        }

        /// <summary>
        /// Appends to the caller's list and never clears it. With isRow true, each data row becomes
        /// one series named from the label column at StartColumn - 1. Otherwise each data column
        /// becomes one, named from the header row at StartRow - 1.
        /// </summary>
        protected void FillSeries(string sheetName, PuAddress puAddressData, List<PuExcelChartSeries> companySeries, bool isRow = true)
        {
            var worksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(sheetName);
            if (isRow)
            {
                for (var rowIndex = puAddressData.StartRow; rowIndex <= puAddressData.LastRow; rowIndex++)
                {
                    var weight = puAddressData.GetRowWeight(rowIndex);
                    // The series value is its weight's share of the address's total weight.
                    // Example: weight 2 with a total of 10 gives 0.2.
                    var realValue = weight / puAddressData.GetTotalWeight();
                    var puChartSeries = new PuExcelChartSeries(worksheet.Cells[rowIndex, puAddressData.StartColumn - 1].Text, weight, realValue);
                    // A blank label cell gives an empty name, so the series gets BlankSeriesName
                    // instead.
                    if (string.IsNullOrEmpty(puChartSeries.Name))
                    {
                        puChartSeries.Name = BlankSeriesName;
                    }
                    companySeries.Add(puChartSeries);
                }
            }
            else
            {
                for (var colIndex = puAddressData.StartColumn; colIndex <= puAddressData.LastColumn; colIndex++)
                {
                    var weight = puAddressData.GetColumnWeight(colIndex);
                    var realValue = weight / puAddressData.GetTotalWeight();
                    var puChartSeries = new PuExcelChartSeries(worksheet.Cells[puAddressData.StartRow - 1, colIndex].Text, weight, realValue);
                    if (string.IsNullOrEmpty(puChartSeries.Name))
                    {
                        puChartSeries.Name = BlankSeriesName;
                    }
                    companySeries.Add(puChartSeries);
                }
            }
        }

        /// <summary>
        /// Mirrors FillSeries with the default reversed: columns come first, labelled from row
        /// StartRow - 1. With isColumn false it reads rows labelled from column StartColumn - 1.
        /// Results are appended to the caller's list.
        /// </summary>
        protected void FillCategories(string sheetName, PuAddress puAddressData, List<PuExcelChartSeries> marketSeries, bool isColumn = true)
        {
            var worksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(sheetName);
            if (isColumn) {
                for (var colIndex = puAddressData.StartColumn; colIndex <= puAddressData.LastColumn; colIndex++)
                {
                    var weight = puAddressData.GetColumnWeight(colIndex);
                    // Same share calculation as in FillSeries: this column's weight divided by the
                    // total weight.
                    var realValue = weight / puAddressData.GetTotalWeight();
                    var puChartSeries = new PuExcelChartSeries(worksheet.Cells[puAddressData.StartRow - 1, colIndex].Text, weight, realValue);
                    if (string.IsNullOrEmpty(puChartSeries.Name))
                    {
                        puChartSeries.Name = BlankSeriesName;
                    }
                    marketSeries.Add(puChartSeries);
                }
            }
            else
            {
                for (var rowIndex = puAddressData.StartRow; rowIndex <= puAddressData.LastRow; rowIndex++)
                {
                    var weight = puAddressData.GetRowWeight(rowIndex);
                    var realValue = weight / puAddressData.GetTotalWeight();
                    var puChartSeries = new PuExcelChartSeries(worksheet.Cells[rowIndex, puAddressData.StartColumn - 1].Text, weight, realValue);
                    if (string.IsNullOrEmpty(puChartSeries.Name))
                    {
                        puChartSeries.Name = BlankSeriesName;
                    }
                    marketSeries.Add(puChartSeries);
                }
            }
        }

        /// <summary>
        /// Same walk as the PuExcelChartSeries overload, but it builds PuCategory items with the
        /// same name, weight and share.
        /// </summary>
        protected void FillCategories(string sheetName, PuAddress puAddressData, List<PuCategory> marketSeriesList, bool isColumn = true)
        {
            var worksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(sheetName);
            if (isColumn)
            {
                for (var colIndex = puAddressData.StartColumn; colIndex <= puAddressData.LastColumn; colIndex++)
                {
                    var weight = puAddressData.GetColumnWeight(colIndex);
                    var realValue = weight / puAddressData.GetTotalWeight();
                    var puChartSeries = new PuCategory(worksheet.Cells[puAddressData.StartRow - 1, colIndex].Text, weight, realValue);
                    // An empty header falls back to BlankSeriesName, so every category has a name.
                    if (string.IsNullOrEmpty(puChartSeries.Name))
                    {
                        puChartSeries.Name = BlankSeriesName;
                    }
                    marketSeriesList.Add(puChartSeries);
                }
            } else {
                for (var rowIndex = puAddressData.StartRow; rowIndex <= puAddressData.LastRow; rowIndex++)
                {
                    var weight = puAddressData.GetRowWeight(rowIndex);
                    var realValue = weight / puAddressData.GetTotalWeight();
                    var puChartSeries = new PuCategory(worksheet.Cells[rowIndex, puAddressData.StartColumn - 1].Text, weight, realValue);
                    if (string.IsNullOrEmpty(puChartSeries.Name))
                    {
                        puChartSeries.Name = BlankSeriesName;
                    }
                    marketSeriesList.Add(puChartSeries);
                }
            }
        }

        /// <summary>
        /// Validation stops at the first bad cell. A notification names the chart, and the method
        /// returns false.
        /// </summary>
        internal bool IsDataAreaValid(PuAddress puAddressData)
        {
            if (!IsChartDataAreaValid(puAddressData))
            {
                return false;
            }
            foreach (Range cell in puAddressData.Range)
            {
                // Empty cells are allowed and skipped, so gaps in the data do not fail validation.
                if (cell.Value == null)
                {
                    continue;
                }

                if (!Helper.IsDouble(cell.Value.ToString()))
                {
                    NotificationManager.AddNotification(new LeftPositionNotification(string.Format(Translations.NOTIFICATION_TEXT_X_CHART_SHOULD_CONTAIN_NUMERIC_VALUES_ONLY, ChartName), Translations.NOTIFICATION_TITLE_X_CHART_SHOULD_CONTAIN_NUMERIC_VALUES_ONLY));
                    // Only the non-numeric case writes a log line with the offending cell address.
                    // A negative value returns false after the notification alone.
                    LogHelper.Warning("Wrong format in " + cell.Address);
                    return false;
                }

                var value = Convert.ToDouble(cell.Value.ToString());
                // Only values below zero are rejected, so zero passes. Waterfall charts accept
                // negative values.
                if (value < 0 && ChartType != ChartType.Waterfall)
                {
                    NotificationManager.AddNotification(new LeftPositionNotification(string.Format(Translations.NOTIFICATION_TEXT_X_CHART_CAN_T_HAVE_NULL_OR_NEGATIVE_VALUES, ChartName), Translations.NOTIFICATION_TITLE_X_CHART_CAN_T_HAVE_NULL_OR_NEGATIVE_VALUES));
                    return false;
                }
            }
            return true;
        }
    }
}
