/*
 * Draws a trend arrow over one chart series, from one data point to another, with a text label
 * showing how the series changed between those points. The arrow and its label are chart shapes
 * named after the series. The label's alternative text holds the serialized settings (label type
 * and point range). Later calls find the shapes by name and read the settings back. That way a
 * label-type change, a range change or a refresh can rebuild both shapes. Each public change first
 * checks that the series' chart can be found and saves an undo state.
 */
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using ZaltaVan.Model.Notifications;
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using ZaltaVan.Model.Library.Charts.Settings;
using PuCommon.Model.Coloring;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;
using static ZaltaVan.Model.Scientific.Statistics;
using ZaltaVan.Model.COM;
using PuOfficeComWrapper.Office;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces.Services;

namespace ZaltaVan.Model.Library.Charts.Contextual
{
    /// <summary>
    /// Each instance is bound to one series. PointsCount is read once in the constructor and does
    /// not follow later changes to the series.
    /// </summary>
    public class ChartSeriesTrendAdorner : IDisposable
    {
        /// <summary>
        /// Distance in chart units that the arrow is raised above the top of its end points, so it
        /// does not sit on the data.
        /// </summary>
        private const int VERTICAL_MARGIN = 25;

        /// <summary>
        /// Public so other code can recognise these shapes by name. The series name is appended to
        /// form each full shape name.
        /// </summary>
        public const string LINE_SHAPE_NAME_PREFIX = "trendArrowLine";
        public const string LABEL_SHAPE_NAME_PREFIX = "trendArrowLabel";

        private readonly INotificationManager _notificationManager;
        private readonly ZaltaVan.Model.ExcelCharts.ChartSeriesLineOptions _options;
        private readonly IOfficeSeries _selectedSeries;
        private readonly IOfficeUndoService _undoService;
        /// <summary>
        /// Used when the series reports no data-label font size, or when reading it fails.
        /// </summary>
        private const float DEFAULT_FONT_SIZE = 10;

        public ChartSeriesTrendAdorner(IOfficeSeries selectedSeries, INotificationManager notificationManager, IOfficeUndoService undoService, ZaltaVan.Model.ExcelCharts.ChartSeriesLineOptions options)
        {
            _selectedSeries = selectedSeries;
            // A null series gives a count of zero; every public operation then stops at its null
            // check.
            PointsCount = _selectedSeries?.PointsCount ?? 0;
            _notificationManager = notificationManager;
            _undoService = undoService;
            _options = options;
        }

        public int PointsCount { get; }

        public void Dispose()
        {
            if (_selectedSeries != null)
            {
                // The series is released only when it is a runtime-callable COM wrapper; the
                // instance should not be used after this.
                if (Marshal.IsComObject(_selectedSeries))
                    Marshal.ReleaseComObject(_selectedSeries);
            }
        }

        public bool CreateTrendLine()
        {
            // A percent-formatted series defaults to showing the value difference (percentage
            // points). Any other series defaults to the relative change in percent.
            var labelType = IsSeriesPercentFormatted(_selectedSeries) ? ChartSeriesTrendLabelType.DifferenceValue : ChartSeriesTrendLabelType.DifferencePercentage;
            // The extreme indexes are clamped to 1 and PointsCount later, so the default arrow
            // spans the whole series.
            return CreateTrendLine(labelType, int.MinValue, int.MaxValue);
        }

        public bool CreateTrendLine(ChartSeriesTrendLabelType labelType, int fromIndex, int toIndex)
        {
            if (_selectedSeries == null || !_selectedSeries.TryGetChartAncestor(out var chart))
            {
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_UNABLE_TO_FIND_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                    Translations.NOTIFICATION_TITLE_UNABLE_TO_FIND_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT, NotificationType.Error));

                return false;
            }

            // The undo state is saved before any shape is removed, so one undo restores the
            // previous arrow and label.
            _undoService.SaveState();
            // Removing any earlier arrow for this series keeps at most one arrow per series name.
            chart.GetShape(GetLineShapeName(_selectedSeries))?.Delete();

            var settings = new ChartSeriesTrendSettings(labelType, fromIndex, toIndex);

            // The line must exist before the label, because the label is centred on the line's
            // bounds.
            var line = CreateLine(chart, fromIndex, toIndex);
            ChangeLabel(chart, line, settings);
            return true;
        }

        private IOfficeShape CreateLine(IOfficeChart chart, int fromIndex, int toIndex)
        {
            (fromIndex, toIndex) = GetRealIndexes(fromIndex, toIndex);

            // Points are addressed 1-based. GetRealIndexes only raises fromIndex to 1 and lowers
            // toIndex to PointsCount; it does not check their order.
            var firstPoint = _selectedSeries.GetPoint(fromIndex);
            var lastPoint = _selectedSeries.GetPoint(toIndex);

            // Horizontal anchor is the centre of the point; e.g. Left 100 and Width 20 give x =
            // 110.
            var beginX = firstPoint.Left + (firstPoint.Width / 2d);
            // E.g. a point with Top 80 gives an arrow end at y = 55.
            var beginY = firstPoint.Top - VERTICAL_MARGIN;

            var endX = lastPoint.Left + (lastPoint.Width / 2d);
            var endY = lastPoint.Top - VERTICAL_MARGIN;

            var line = chart.AddLine((float)beginX, (float)beginY, (float)endX, (float)endY);
            line.Name = GetLineShapeName(_selectedSeries);
            FormatLine(line);
            return line;
        }

        private void FormatLine(IOfficeShape line)
        {
            line.LineEndArrowheadStyle = MsoArrowheadStyle.msoArrowheadOpen;
            line.LineWeight = 1;
            // With no options, or when options ask for it, the arrow takes the series fill colour
            // converted from its Win32 RGB value; otherwise it is black.
            line.LineForeColor = _options == null || _options.UseSeriesColor ? PuColor.CreateFromWin32(_selectedSeries.FillForeColorRgb) : ColorHelper.BlackColor;
        }

        public bool ChangeLabelType(IOfficeShape trendLineOrLabel, ChartSeriesTrendLabelType labelType)
        {
            if (_selectedSeries == null || !_selectedSeries.TryGetChartAncestor(out var chart))
            {
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_UNABLE_TO_FIND_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                    Translations.NOTIFICATION_TITLE_UNABLE_TO_FIND_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT, NotificationType.Error));

                return false;
            }

            // The stored range is kept and only the label type is replaced.
            var settings = GetCurrentTrendLineSettings(chart);
            settings.Type = labelType;
            // The user may have selected either the arrow or its label, so this resolves to the
            // arrow shape.
            var trendLine = GetTrendLineShape(trendLineOrLabel, chart);
            if (trendLine != null)
            {
                _undoService.SaveState();
                ChangeLabel(chart, trendLine, settings);
                return true;
            }

            _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_UNABLE_TO_FIND_THE_WANTED_SHAPE_WITHIN_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                Translations.NOTIFICATION_TITLE_UNABLE_TO_FIND_THE_WANTED_SHAPE_WITHIN_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT, NotificationType.Error));

            return false;
        }

        private IOfficeShape GetTrendLineShape(IOfficeShape trendLineOrLabel, IOfficeChart chart)
        {
            IOfficeShape trendLine;
            // A label is recognised by its name prefix and mapped to this series' arrow by name.
            if (trendLineOrLabel.Name.StartsWith(LABEL_SHAPE_NAME_PREFIX))
            {
                var lineShapeName = GetLineShapeName(_selectedSeries);
                trendLine = chart.GetShape(lineShapeName);

                if (trendLine == null)
                    return null;
            }
            else
            {
                // Any other shape is taken to be the arrow itself.
                trendLine = trendLineOrLabel;
            }

            return trendLine;
        }

        public bool ChangeTrendLineRange(IOfficeShape trendLineOrLabel, int fromIndex, int toIndex)
        {
            if (_selectedSeries == null || !_selectedSeries.TryGetChartAncestor(out var chart))
            {
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_UNABLE_TO_FIND_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                    Translations.NOTIFICATION_TITLE_UNABLE_TO_FIND_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT, NotificationType.Error));

                return false;
            }

            // Settings are read before the arrow is rebuilt, so the current label type is kept.
            var settings = GetCurrentTrendLineSettings(chart);
            var trendLine = GetTrendLineShape(trendLineOrLabel, chart);
            if (trendLine == null)
            {
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_UNABLE_TO_FIND_THE_WANTED_SHAPE_WITHIN_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                    Translations.NOTIFICATION_TITLE_UNABLE_TO_FIND_THE_WANTED_SHAPE_WITHIN_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT, NotificationType.Error));

                return false;
            }

            _undoService.SaveState();
            // The arrow is deleted and drawn again rather than moved, because its ends come from
            // the new points' positions.
            trendLine.Delete();

            trendLine = CreateLine(chart, fromIndex, toIndex);
            // The unclamped indexes are stored; clamping happens again each time they are used.
            settings.FromIndex = fromIndex;
            settings.ToIndex = toIndex;
            ChangeLabel(chart, trendLine, settings);
            return true;
        }

        private ChartSeriesTrendSettings GetCurrentTrendLineSettings(IOfficeChart chart)
        {
            var trendLineLabel = chart.GetShape(GetLabelShapeName(_selectedSeries));
            // The alternative text holds the JSON written by AddLabelShape.
            var settings = trendLineLabel?.AlternativeText.Deserialize<ChartSeriesTrendSettings>();
            if (settings != null)
                return settings;

            // Without a label, or without readable settings, this falls back to a value difference
            // over the whole series.
            return new ChartSeriesTrendSettings(ChartSeriesTrendLabelType.DifferenceValue, 1, PointsCount);
        }

        private void ChangeLabel(IOfficeChart chart, IOfficeShape trendLine, ChartSeriesTrendSettings settings)
        {
            // The old label is always removed first. With type None no new label is added, so no
            // settings are stored and later reads use the fallback.
            DeleteExistingLabel(chart);

            if (settings.Type == ChartSeriesTrendLabelType.None)
                return;

            var labelText = GetLabel(settings);
            AddLabelShape(chart, trendLine, labelText, settings);
        }

        private void AddLabelShape(IOfficeChart chart, IOfficeShape trendLine, string label, ChartSeriesTrendSettings settings)
        {
            // The oval starts at zero size and grows through the auto-size set in FormatLabelText.
            var labelShape = chart.AddShape(MsoAutoShapeType.msoShapeOval, 0, 0, 0, 0);
            labelShape.Name = GetLabelShapeName(_selectedSeries);
            // Persisting the settings on the shape lets later calls rebuild the label without any
            // other storage.
            labelShape.AlternativeText = settings.Serialize();
            FormatLabelShape(labelShape);
            // Text is set before formatting so that auto-size and alignment apply to the final
            // text.
            labelShape.Text = label;
            FormatLabelText(labelShape);

            // Positioning comes last, because the shape's width and height are known only after
            // auto-size.
            PositionLabelShape(labelShape, trendLine);
        }

        private static void PositionLabelShape(IOfficeShape labelShape, IOfficeShape trendLine)
        {
            // Both values are the centre of the line's bounding box. E.g. a line with Left 110 and
            // Width 200 gives 210; a label 40 wide then gets Left 190.
            var lineRightEnd = trendLine.Left + (trendLine.Width / 2);
            var lineTopEnd = trendLine.Top + (trendLine.Height / 2);
            labelShape.Left = lineRightEnd - (labelShape.Width / 2);
            labelShape.Top = lineTopEnd - (labelShape.Height / 2);
        }

        private void FormatLabelText(IOfficeShape officeShape)
        {
            officeShape.RemoveMargins();
            // With word wrap off and margins removed, the oval's size follows the single line of
            // text.
            officeShape.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;
            officeShape.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorMiddle;
            officeShape.ParagraphFormatAlignment2 = MsoParagraphAlignment.msoAlignCenter;
            officeShape.WordWrap = MsoTriState.msoFalse;
            officeShape.FontSize = GetFontSize();
            officeShape.FontFillForeColor = ColorHelper.BlackColor;
        }

        private float GetFontSize()
        {
            try
            {
                var fontSize = _selectedSeries.DataLabelsFontSize;
                // A reported size of zero is treated as unset.
                if (fontSize == 0)
                    fontSize = DEFAULT_FONT_SIZE;

                return fontSize;
            }
            catch (COMException)
            {
                // Some series throw a COM error when asked for data-label font size, which also
                // falls back to the default.
                return DEFAULT_FONT_SIZE;
            }
        }

        private void FormatLabelShape(IOfficeShape labelShape)
        {
            labelShape.FillForeColor = ColorHelper.WhiteColor;
            labelShape.LineWeight = 1;
            // The outline follows the same colour rule as the arrow, so the label matches its
            // arrow.
            labelShape.LineForeColor = _options == null || _options.UseSeriesColor ? PuColor.CreateFromWin32(_selectedSeries.FillForeColorRgb) : ColorHelper.BlackColor;
        }

        private string GetLabel(ChartSeriesTrendSettings settings)
        {
            // When the values cannot be read, a notification is shown and empty text is returned.
            // The caller still adds a label shape with that empty text.
            if (!TryGetFirstAndLastValues(settings.FromIndex, settings.ToIndex, out var value1, out var valueN, out var count))
            {
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_UNABLE_TO_FIND_THE_DATA_FOR_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                    Translations.NOTIFICATION_TITLE_UNABLE_TO_FIND_THE_DATA_FOR_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT, NotificationType.Error));

                return string.Empty;
            }

            switch (settings.Type)
            {
                case ChartSeriesTrendLabelType.None:
                    return string.Empty;
                case ChartSeriesTrendLabelType.DifferenceValue:
                    if (IsSeriesPercentFormatted(_selectedSeries))
                    {
                        // Values are stored as fractions. A change from 0.25 to 0.30 becomes a
                        // difference of 5, shown with the translated percentage-point
                        // abbreviation.
                        var difference = (valueN - value1) * 100;
                        return difference.ToString("#,##0." + Translations.PERCENTAGE_POINT_ABBREVIATION, CultureInfo.CurrentUICulture);
                    }
                    else
                    {
                        var difference = valueN - value1;
                        // E.g. 1200 to 1500 gives 300.00, with separators taken from the current
                        // UI culture.
                        return difference.ToString("#,##0.00", CultureInfo.CurrentUICulture);
                    }
                case ChartSeriesTrendLabelType.DifferencePercentage:
                    // E.g. 200 to 250 gives 0.25, which the percent format multiplies by 100 and
                    // shows as 25%.
                    var percentageChange = (valueN - value1) / value1;
                    return percentageChange.ToString("#,##0.#% ", CultureInfo.CurrentUICulture);
                // E.g. points 1 to 5 give a count of 5, and so 4 periods.
                case ChartSeriesTrendLabelType.Cagr:
                    // Periods are the span between the two chosen points.
                    var cagr = Cagr(value1, valueN, count - 1);
                    return cagr.ToString("#,##0.#% ", CultureInfo.CurrentUICulture);
                default:
                    // Any label type not handled above is rejected.
                    throw new ArgumentOutOfRangeException(nameof(settings.Type), settings.Type, null);
            }
        }

        public static bool IsSeriesPercentFormatted(IOfficeSeries series)
        {
            // Only the last character of the series number format is checked.
            return series.NumberFormat.EndsWith("%");
        }

        private bool TryGetFirstAndLastValues(int fromIndex, int toIndex, out double value1, out double valueN, out int count)
        {
            (fromIndex, toIndex) = GetRealIndexes(fromIndex, toIndex);

            try
            {
                // The indexes are passed to GetValue as they are, after clamping.
                var values = _selectedSeries.Values;
                // toIndex is also capped at the length of the values array, in case it differs
                // from PointsCount.
                toIndex = Math.Min(toIndex, values.Length);
                value1 = Convert.ToDouble(values.GetValue(fromIndex));
                valueN = Convert.ToDouble(values.GetValue(toIndex));
                // Inclusive count of points in the range, e.g. 2 to 6 gives 5.
                count = toIndex - fromIndex + 1;
                return true;
            }
            catch (Exception e)
            {
                // Any failure, such as an index outside the array or a value that cannot be
                // converted, is logged and reported as false with NaN outputs.
                LogHelper.Error(e);
                value1 = double.NaN;
                valueN = double.NaN;
                count = 0;
                return false;
            }
        }

        private (int fromIndex, int toIndex) GetRealIndexes(int fromIndex, int toIndex)
        {
            // Only the lower bound of fromIndex and the upper bound of toIndex are enforced.
            if (fromIndex < 1)
                fromIndex = 1;

            if (toIndex > PointsCount)
                toIndex = PointsCount;

            return (fromIndex, toIndex);
        }

        private void DeleteExistingLabel(IOfficeChart chart)
        {
            chart.GetShape(GetLabelShapeName(_selectedSeries))?.Delete();
        }

        public void RefreshTrendLine()
        {
            if (_selectedSeries == null || !_selectedSeries.TryGetChartAncestor(out var chart))
            {
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_UNABLE_TO_FIND_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                    Translations.NOTIFICATION_TITLE_UNABLE_TO_FIND_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT, NotificationType.Error));
                return;
            }

            // Without an existing arrow there is nothing to refresh.
            var line = chart.GetShape(GetLineShapeName(_selectedSeries));
            if (line == null)
                return;

            _undoService.SaveState();
            line.Delete();

            // The label is read before CreateTrendLine replaces it, so its stored type and range
            // survive the refresh.
            var label = chart.GetShape(GetLabelShapeName(_selectedSeries));

            var settings = label?.AlternativeText.Deserialize<ChartSeriesTrendSettings>();
            if (settings == null)
                settings = new ChartSeriesTrendSettings(ChartSeriesTrendLabelType.DifferenceValue, 1, PointsCount);

            // Redrawing at current point positions makes the arrow follow data or layout changes.
            CreateTrendLine(settings.Type, settings.FromIndex, settings.ToIndex);
        }

        public static string GetLabelShapeName(IOfficeSeries series)
        {
            // Names depend only on the series name, so renamed series lose their link to existing
            // shapes.
            return LABEL_SHAPE_NAME_PREFIX + series.Name;
        }

        public static string GetLineShapeName(IOfficeSeries series)
        {
            return LINE_SHAPE_NAME_PREFIX + series.Name;
        }
    }
}
