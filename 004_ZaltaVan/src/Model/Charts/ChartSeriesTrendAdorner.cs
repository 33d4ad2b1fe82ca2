/*
 * Draws a trend arrow over a chart series in an Office chart, from one data point to another. It
 * also adds an oval label that shows the change between the two points' values as a difference, a
 * percentage or a CAGR. Both shapes are found again by name: a fixed prefix plus the series name.
 * Drawing them again therefore replaces the previous arrow and label for that series name. The
 * label's alternative text carries the serialized ChartSeriesTrendSettings, which later calls read
 * back to change the label type, change the range or refresh. Each public change records an undo
 * state before it deletes or adds shapes.
 */
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Notifications;
using PuOfficeComWrapper.Office;
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using Microsoft.Office.Core;
using Newtonsoft.Json;
using ZaltaVan.Model.Charts;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Scientific;
using ZaltaVan.ViewModels.Charts;
using PuCommon.Model;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Extensions;
using PuCommon.Model.Helpers;
using PuCommon.Model.Serialization;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using ZaltaVan.Model.ExcelCharts;
using ZaltaVan.Model.Library.Charts.Contextual;

namespace ZaltaVan.Model.Charts;

/// <summary>
/// Every public method first checks for the series and its chart, notifies and stops if either is
/// missing. The series is held for the adorner's lifetime and released in Dispose, so the adorner
/// must not be used after disposal.
/// </summary>
public class ChartSeriesTrendAdorner(IOfficeSeries selectedSeries, INotificationManager notificationManager,
        IOfficeUndoService undoService, ChartSeriesLineOptions options) : IDisposable
{
    /// <summary>
    /// Distance by which the arrow is lifted above the tops of its two end points, in the chart's
    /// shape coordinates.
    /// </summary>
    private const int VERTICAL_MARGIN = 25;

    /// <summary>
    /// Shape names are a prefix plus the series name; GetTrendLineShape swaps the label prefix for
    /// the line prefix to get from a label to its arrow.
    /// </summary>
    public const string LINE_SHAPE_NAME_PREFIX = "trendArrowLine";
    public const string LABEL_SHAPE_NAME_PREFIX = "trendArrowLabel";

    /// <summary>
    /// With these sizes, AddLabelShape's offsets of LABEL_OVAL_HEIGHT and DEFAULT_FONT_SIZE are
    /// half the width and half the height, which centers the oval on the arrow. Changing a size
    /// without changing the offsets moves the label off center.
    /// </summary>
    private const float LABEL_OVAL_WIDTH = 40f;
    private const float LABEL_OVAL_HEIGHT = 20f;
    private const float DEFAULT_FONT_SIZE = 10f;

    private readonly IOfficeSeries? _selectedSeries = selectedSeries;
    private readonly INotificationManager _notificationManager = notificationManager;
    private readonly IOfficeUndoService _undoService = undoService;
    private readonly ChartSeriesLineOptions _options = options;

    /// <summary>
    /// Read once at construction, and 0 when there is no series; GetRealIndexes clamps against this
    /// value, so later changes to the series' point count are not seen.
    /// </summary>
    public int PointsCount { get; } = selectedSeries?.PointsCount ?? 0;

    /// <summary>
    /// Percent-formatted series get the difference in percentage points, others a relative change
    /// in percent. The range int.MinValue..int.MaxValue is clamped to the first and last point.
    /// </summary>
    public bool CreateTrendLine()
    {
        var usePp = _selectedSeries != null && IsSeriesPercentFormatted(_selectedSeries);
        var type = usePp
            ? ChartSeriesTrendLabelType.DifferenceValue
            : ChartSeriesTrendLabelType.DifferencePercentage;
        return CreateTrendLine(type, int.MinValue, int.MaxValue);
    }

    /// <summary>
    /// Indexes are 1-based point numbers; they are stored in the label's settings as passed and
    /// clamped each time they are used. Example: with 12 points, (int.MinValue, int.MaxValue) draws
    /// from point 1 to point 12.
    /// </summary>
    public bool CreateTrendLine(ChartSeriesTrendLabelType labelType, int fromIndex, int toIndex)
    {
        if (_selectedSeries == null || !_selectedSeries.TryGetChartAncestor(out var chart))
        {
            _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_UNABLE_TO_FIND_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                Translations.NOTIFICATION_TITLE_UNABLE_TO_FIND_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                NotificationType.Error), true);
            return false;
        }

        // Saved before the old arrow is deleted, so undo restores the previous arrow and label.
        _undoService.SaveState();

        var oldTrendLine = chart.GetShape(LINE_SHAPE_NAME_PREFIX + _selectedSeries.Name);
        // The arrow with the same name is removed first, so a repeated call replaces it instead of
        // stacking a second one.
        oldTrendLine?.Delete();

        var settings = new ChartSeriesTrendSettings(labelType, fromIndex, toIndex);
        var trendLine = CreateLine(chart, fromIndex, toIndex);
        // ChangeLabel also deletes the series' existing label, so the label always matches the new
        // arrow.
        ChangeLabel(chart, trendLine, settings);

        return true;
    }

    /// <summary>
    /// The arrow runs between the horizontal centers of the two points, each end lifted by
    /// VERTICAL_MARGIN above the point's top. Example: a point with Left 100, Width 20 and Top 80
    /// gives an end at (110, 55).
    /// </summary>
    private IOfficeShape CreateLine(IOfficeChart chart, int fromIndex, int toIndex)
    {
        (fromIndex, toIndex) = GetRealIndexes(fromIndex, toIndex);

        var firstPoint = _selectedSeries.GetPoint(fromIndex);
        var lastPoint = _selectedSeries.GetPoint(toIndex);

        var x1 = firstPoint.Left + firstPoint.Width / 2;
        var y1 = firstPoint.Top - VERTICAL_MARGIN;
        var x2 = lastPoint.Left + lastPoint.Width / 2;
        var y2 = lastPoint.Top - VERTICAL_MARGIN;

        var line = chart.AddLine((float)x1, (float)y1, (float)x2, (float)y2);
        // Later calls use this name to find, replace or refresh the arrow.
        line.Name = LINE_SHAPE_NAME_PREFIX + _selectedSeries.Name;

        FormatLine(line);

        return line;
    }

    private void FormatLine(IOfficeShape line)
    {
        // The arrowhead is at the end, pointing toward the toIndex point.
        line.LineEndArrowheadStyle = MsoArrowheadStyle.msoArrowheadTriangle;
        line.LineWeight = 1;
        // Series fill color when the options ask for it, otherwise black; FormatLabelShape uses
        // the same rule, so the arrow and the oval's border match.
        line.LineForeColor = _options switch
        {
            { UseSeriesColor: true } => new PuColor(_selectedSeries.FillForeColorRgb),
            _ => ColorHelper.BlackColor
        };
    }

    /// <summary>
    /// Accepts either the arrow or its label. The settings are read from the label named after the
    /// selected series; only the type is replaced and the range is kept. With no label, the range
    /// falls back to 1..PointsCount.
    /// </summary>
    public bool ChangeLabelType(IOfficeShape trendLineOrLabel, ChartSeriesTrendLabelType labelType)
    {
        if (_selectedSeries == null || !_selectedSeries.TryGetChartAncestor(out var chart))
        {
            _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_UNABLE_TO_FIND_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                Translations.NOTIFICATION_TITLE_UNABLE_TO_FIND_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                NotificationType.Error), true);
            return false;
        }

        var oldSettings = GetCurrentTrendLineSettings(chart);
        oldSettings.Type = labelType;

        // The undo state is saved only once the arrow is found, so a failed lookup leaves no undo
        // entry.
        var trendLine = GetTrendLineShape(trendLineOrLabel, chart);
        if (trendLine != null)
        {
            _undoService.SaveState();
            ChangeLabel(chart, trendLine, oldSettings);
            return true;
        }

        _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_UNABLE_TO_FIND_THE_WANTED_SHAPE_WITHIN_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
            Translations.NOTIFICATION_TITLE_UNABLE_TO_FIND_THE_WANTED_SHAPE_WITHIN_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
            NotificationType.Error), true);
        return false;
    }

    /// <summary>
    /// A label maps to its arrow by swapping the prefix, so "trendArrowLabel" plus a name gives
    /// "trendArrowLine" plus that name. Any other shape is taken as the arrow itself without
    /// checking its name. Returns null only when a label has no matching arrow.
    /// </summary>
    private IOfficeShape? GetTrendLineShape(IOfficeShape trendLineOrLabel, IOfficeChart chart)
    {
        IOfficeShape? trendLine;
        if (trendLineOrLabel.Name.StartsWith(LABEL_SHAPE_NAME_PREFIX))
        {
            var trendLineName = LINE_SHAPE_NAME_PREFIX + trendLineOrLabel.Name.Substring(LABEL_SHAPE_NAME_PREFIX.Length);
            trendLine = chart.GetShape(trendLineName);
            if (trendLine == null)
            {
                return null;
            }
        }
        else
        {
            trendLine = trendLineOrLabel;
        }
        return trendLine;
    }

    /// <summary>
    /// Redraws the arrow for a new range while keeping the current label type; the new indexes go
    /// into the settings as passed.
    /// </summary>
    public bool ChangeTrendLineRange(IOfficeShape trendLineOrLabel, int fromIndex, int toIndex)
    {
        if (_selectedSeries == null || !_selectedSeries.TryGetChartAncestor(out var chart))
        {
            _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_UNABLE_TO_FIND_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                Translations.NOTIFICATION_TITLE_UNABLE_TO_FIND_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                NotificationType.Error), true);
            return false;
        }

        // Read now, because ChangeLabel deletes the label that holds these settings before it
        // writes the updated copy.
        var oldSettings = GetCurrentTrendLineSettings(chart); 

        
        var trendLine = GetTrendLineShape(trendLineOrLabel, chart);
        if (trendLine == null)
        {
            _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_UNABLE_TO_FIND_THE_WANTED_SHAPE_WITHIN_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                Translations.NOTIFICATION_TITLE_UNABLE_TO_FIND_THE_WANTED_SHAPE_WITHIN_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                NotificationType.Error), true);
            return false;
        }

        _undoService.SaveState();

        // The arrow is deleted and drawn again rather than moved, so it takes the positions of the
        // new end points.
        trendLine.Delete();
        trendLine = CreateLine(chart, fromIndex, toIndex);

        oldSettings.FromIndex = fromIndex;
        oldSettings.ToIndex = toIndex;
        ChangeLabel(chart, trendLine, oldSettings);

        return true;
    }

    /// <summary>
    /// Reads the settings stored as JSON in the series label's alternative text. With no label, or
    /// text that deserializes to null, the default is a difference value over points 1 to
    /// PointsCount.
    /// </summary>
    private ChartSeriesTrendSettings GetCurrentTrendLineSettings(IOfficeChart chart)
    {
        var labelSeries = chart.GetShape(LABEL_SHAPE_NAME_PREFIX + _selectedSeries.Name);
        var trendLine = labelSeries?.AlternativeText.Deserialize<ChartSeriesTrendSettings>();

        trendLine ??= new ChartSeriesTrendSettings(ChartSeriesTrendLabelType.DifferenceValue, 1, PointsCount);

        return trendLine;
    }

    /// <summary>
    /// The old label is deleted before the type is checked, so type None just removes it.
    /// </summary>
    private void ChangeLabel(IOfficeChart chart, IOfficeShape trendLine, ChartSeriesTrendSettings settings)
    {
        DeleteExistingLabel(chart);

        if (settings.Type == ChartSeriesTrendLabelType.None)
        {
            return;
        }

        var label = GetLabel(settings);

        AddLabelShape(chart, trendLine, label, settings);
    }

    /// <summary>
    /// The oval is placed at the center of the arrow's bounding box. Example: an arrow box with
    /// Left 100, Width 200, Top 50 and Height 10 has its center at (200, 55), giving a 40 by 20
    /// oval at (180, 45). Settings go into AlternativeText so later calls can read back the type
    /// and range.
    /// </summary>
    private void AddLabelShape(IOfficeChart chart, IOfficeShape trendLine, string label, ChartSeriesTrendSettings settings)
    {
        var left = trendLine.Left + trendLine.Width / 2;
        var top = trendLine.Top + trendLine.Height / 2;

        var officeShape = chart.AddShape(MsoAutoShapeType.msoShapeOval, left - LABEL_OVAL_HEIGHT,
            top - DEFAULT_FONT_SIZE, LABEL_OVAL_WIDTH, LABEL_OVAL_HEIGHT);
        officeShape.Name = LABEL_SHAPE_NAME_PREFIX + _selectedSeries.Name;
        officeShape.AlternativeText = settings.Serialize();

        FormatLabelShape(officeShape);

        officeShape.Text = label;
        FormatLabelText(officeShape);
    }

    private void FormatLabelText(IOfficeShape officeShape)
    {
        officeShape.RemoveMargins();

        // Auto size and word wrap are off, so the oval keeps its fixed size and the label stays on
        // one line.
        officeShape.AutoSize = MsoAutoSize.msoAutoSizeNone;
        officeShape.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorMiddle;
        officeShape.ParagraphFormatAlignment2 = MsoParagraphAlignment.msoAlignCenter;
        officeShape.WordWrap = MsoTriState.msoFalse;
        
        officeShape.FontSize = GetFontSize();
        officeShape.FontFillForeColor = new PuColor(ColorHelper.BlackColor.Rgb);
    }

    /// <summary>
    /// Uses the series' data label font size so the label matches the chart's labels; a size of 0
    /// or a COM error falls back to 10.
    /// </summary>
    private float GetFontSize()
    {
        try
        {
            var fontSize = _selectedSeries.DataLabelsFontSize;
            if (fontSize == 0)
            {
                fontSize = DEFAULT_FONT_SIZE;
            }

            return fontSize;
        }
        catch (COMException)
        {
            return DEFAULT_FONT_SIZE;
        }
    }

    private void FormatLabelShape(IOfficeShape labelShape)
    {
        labelShape.FillForeColor = new PuColor(ColorHelper.WhiteColor.Rgb);
        labelShape.LineWeight = 1f;
        labelShape.LineForeColor = _options switch
        {
            { UseSeriesColor: true } => new PuColor(_selectedSeries.FillForeColorRgb),
            _ => ColorHelper.BlackColor
        };
    }

    /// <summary>
    /// When the values can't be read, returns empty text after a notification, and the oval is
    /// still added with that empty text.
    /// </summary>
    private string GetLabel(ChartSeriesTrendSettings settings)
    {
        var success = TryGetFirstAndLastValues(settings.FromIndex, settings.ToIndex, out var value1, out var valueN, out var count);
        if (!success)
        {
            _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_UNABLE_TO_FIND_THE_DATA_FOR_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                Translations.NOTIFICATION_TITLE_UNABLE_TO_FIND_THE_DATA_FOR_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                NotificationType.Error), true);
            return string.Empty;
        }

        switch (settings.Type)
        {
            case ChartSeriesTrendLabelType.None:
                return string.Empty;
            case ChartSeriesTrendLabelType.DifferenceValue:
                if (IsSeriesPercentFormatted(_selectedSeries))
                {
                    // Percent series hold fractions, so the difference is scaled by 100 and shown
                    // in percentage points. Example: 0.25 to 0.31 gives 0.06, shown as "+6.0"
                    // followed by the abbreviation.
                    var diff = valueN - value1;
                    return (diff * 100).ToString("+0.0' '" + Translations.PERCENTAGE_POINT_ABBREVIATION + ";-0.0' '" + Translations.PERCENTAGE_POINT_ABBREVIATION, CultureInfo.CurrentUICulture);
                }
                else
                {
                    var diff = valueN - value1;
                    // Example: 1500 to 1250 gives "-250.0". With two sections, zero uses the first
                    // and shows as "+0.0". Group and decimal signs follow the UI culture.
                    return diff.ToString("+#,0.0;-#,0.0", CultureInfo.CurrentUICulture);
                }
            case ChartSeriesTrendLabelType.DifferencePercentage:
                // Example: 200 to 250 gives 0.25, and the "%" format multiplies by 100 to show
                // "+25.0%". With value1 of 0, the double division gives infinity or NaN rather
                // than throwing.
                var percent = (valueN - value1) / value1;
                return percent.ToString("+0.0%;-0.0%", CultureInfo.CurrentUICulture);
            case ChartSeriesTrendLabelType.Cagr:
                // count is the number of points between the two indexes, both included; the
                // periods between them are one fewer.
                var cagr = Statistics.Cagr(value1, valueN, count - 1);
                return cagr.ToString("+0.0%;-0.0%", CultureInfo.CurrentUICulture);
            default:
                // Any type outside the four handled cases throws.
                throw new ArgumentOutOfRangeException(nameof(settings.Type), settings.Type, null);
        }
    }

    /// <summary>
    /// True for formats ending in "%", such as "0.0%".
    /// </summary>
    public static bool IsSeriesPercentFormatted(IOfficeSeries series)
    {
        return series.NumberFormat.EndsWith("%");
    }

    /// <summary>
    /// Both indexes are clamped as in GetRealIndexes, and toIndex is also limited to the length of
    /// the values array; the indexes are passed to GetValue as they are. count includes both ends,
    /// so points 3 to 7 give 5. Any exception is logged and reported as false, with NaN values and
    /// a count of 0.
    /// </summary>
    private bool TryGetFirstAndLastValues(int fromIndex, int toIndex, out double value1, out double valueN, out int count)
    {
        (fromIndex, toIndex) = GetRealIndexes(fromIndex, toIndex);

        try
        {
            var values = _selectedSeries.Values;
            toIndex = Math.Min(toIndex, values.Length);
            value1 = Convert.ToDouble(values.GetValue(fromIndex));
            valueN = Convert.ToDouble(values.GetValue(toIndex));
            count = toIndex - fromIndex + 1;
            return true;
        }
        catch (Exception ex)
        {
            LogHelper.Error(ex);
            value1 = double.NaN;
            valueN = double.NaN;
            count = 0;
            return false;
        }
    }

    /// <summary>
    /// Only raises fromIndex to 1 and lowers toIndex to PointsCount; it neither reorders them nor
    /// bounds fromIndex from above. Example: (0, 20) with 12 points gives (1, 12).
    /// </summary>
    private (int fromIndex, int toIndex) GetRealIndexes(int fromIndex, int toIndex)
    {
        if (fromIndex < 1)
        {
            fromIndex = 1;
        }

        if (toIndex > PointsCount)
        {
            toIndex = PointsCount;
        }

        return (fromIndex, toIndex);
    }

    /// <summary>
    /// Looks up the label by the selected series' name, so it removes that series' label whichever
    /// shape started the call.
    /// </summary>
    private void DeleteExistingLabel(IOfficeChart chart)
    {
        var officeShape = chart.GetShape(LABEL_SHAPE_NAME_PREFIX + _selectedSeries.Name);
        officeShape?.Delete();
    }

    /// <summary>
    /// Does nothing when the series has no arrow. Otherwise it redraws the arrow and label from the
    /// settings stored on the label, using the points' current positions and values.
    /// CreateTrendLine records a further undo state of its own.
    /// </summary>
    public void RefreshTrendLine()
    {
        if (_selectedSeries == null || !_selectedSeries.TryGetChartAncestor(out var chart))
        {
            _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_UNABLE_TO_FIND_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                Translations.NOTIFICATION_TITLE_UNABLE_TO_FIND_THE_CHART_ASSOCIATED_WITH_THE_SELECTED_SERIES_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                NotificationType.Error), true);
            return;
        }

        var labelName = LINE_SHAPE_NAME_PREFIX + _selectedSeries.Name;

        var trendLine = chart.GetShape(labelName);
        if (trendLine == null)
        {
            return;
        }

        _undoService.SaveState();
        
        trendLine.Delete();

        var name = LABEL_SHAPE_NAME_PREFIX + _selectedSeries.Name;
        var labelShape = chart.GetShape(name);
        ChartSeriesTrendSettings settings = null;
        if (labelShape != null)
        {
            settings = labelShape.AlternativeText.Deserialize<ChartSeriesTrendSettings>();
        }

        // Same fallback as GetCurrentTrendLineSettings.
        settings ??= new ChartSeriesTrendSettings(ChartSeriesTrendLabelType.DifferenceValue, 1, PointsCount);

        var result = CreateTrendLine(settings.Type, settings.FromIndex, settings.ToIndex);
    }

    /// <summary>
    /// Releases the runtime callable wrapper of the series when it is a COM object; the series must
    /// not be used through this adorner afterwards.
    /// </summary>
    public void Dispose()
    {
        if (_selectedSeries != null)
        {
            if (Marshal.IsComObject(_selectedSeries))
            {
                var i = Marshal.ReleaseComObject(_selectedSeries);
            }
        }
    }
}

/// <summary>
/// Settings of one trend arrow, stored as JSON in its label's alternative text.
/// </summary>
[Serializable]
public class ChartSeriesTrendSettings(ChartSeriesTrendLabelType type, int fromIndex, int toIndex)
{
    /// <summary>
    /// The error flag makes any call from code a compile error, so only a deserializer reaches this
    /// constructor. It starts at None and 0..0 until the stored values are set.
    /// </summary>
    [Obsolete("To use only for serialization/deserialization purpose", true)]
    public ChartSeriesTrendSettings() : this(ChartSeriesTrendLabelType.None, 0, 0)
    {
    }

    /// <summary>
    /// Explicit JSON names keep labels that were already saved readable if a property is renamed.
    /// </summary>
    [JsonProperty("Type")]
    public ChartSeriesTrendLabelType Type { get; set; } = type;
    
    [JsonProperty("FromIndex")]
    public int FromIndex { get; set; } = fromIndex;
    
    [JsonProperty("ToIndex")]
    public int ToIndex { get; set; } = toIndex;
}
