/*
 * Replaces one color with another on a PowerPoint slide, in text runs, fills, outlines, table
 * cells and chart parts such as axes, titles, legends, series, markers and data labels.
 * TryReplaceColorInSlide is the entry point: it wraps each top-level shape in a PptShape, walks
 * groups recursively, and sends every non-group shape through the table, chart, text, fill and
 * outline steps. The three flags passed to the constructor decide whether text, outline or fill
 * colors are touched at all. Each match uses AlmostEquals, so near colors count too, and each
 * matching step calls AddElementChanged on the caller's CleanElement. When a shape fails, the
 * error is logged, a warning is raised for its slide, and the remaining shapes are still
 * processed.
 */
using System;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Helpers;
using SydaRel.Model.COM.Extensions;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Office.Extensions;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;
using FillFormat = Microsoft.Office.Core.FillFormat;
using ColorFormat = Microsoft.Office.Core.ColorFormat;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.COM.Ppt;
using ZaltaVan.Model.COM;

namespace SydaRel.Model.Clean.Cleaner.ReplaceColor
{
    internal class ReplaceColorManager
    {
        /// <summary>
        /// Chart borders whose LineStyle equals this value are treated like borders with no line,
        /// and their color is left unchanged.
        /// </summary>
        private const int AutomaticLineStyle = -4105;

        /// <summary>
        /// Used only to raise a slide-level warning when a shape throws during replacement.
        /// </summary>
        private readonly IAllSlideCheckerHelper _allSlideCheckerHelper;
        private readonly IOfficeColorManager _colorManager;
        /// <summary>
        /// The three flags select which color kinds are replaced; each Try method checks its own
        /// flag first and returns without reading COM properties when it is off.
        /// </summary>
        private readonly bool _isFillChecked;
        private readonly bool _isOutlineChecked;
        private readonly bool _isTextChecked;
        private readonly IOfficeUndoService _undoService;

        /// <summary>
        /// The flags and services are fixed for the manager's lifetime, so one instance applies the
        /// same text, outline and fill selection to every slide it is given.
        /// </summary>
        public ReplaceColorManager(bool isTextChecked, bool isOutlineChecked, bool isFillChecked,
            IOfficeUndoService undoService,
            IOfficeColorManager colorManager, IAllSlideCheckerHelper allSlideCheckerHelper)
        {
            _isTextChecked = isTextChecked;
            _isOutlineChecked = isOutlineChecked;
            _isFillChecked = isFillChecked;
            _undoService = undoService;
            _colorManager = colorManager;
            _allSlideCheckerHelper = allSlideCheckerHelper;
        }

        /// <summary>
        /// The COM Shapes collection is 1-based, hence the loop from 1 to Count inclusive. Both
        /// calls get every shape, but each one returns at once for the other kind, so a shape is
        /// handled either as a group or as a single shape.
        /// </summary>
        public void TryReplaceColorInSlide(Slide slide, CleanElement cleanElement, PuColor colorToChange, PuColor newColor)
        {
            for (var i = 1; i <= slide.Shapes.Count; i++)
            {
                var shape = new PptShape(slide.Shapes[i], _undoService, _colorManager);
                TryReplaceColorInGroup(cleanElement, colorToChange, newColor, shape, slide.SlideIndex);
                TryReplaceColorInShape(cleanElement, colorToChange, newColor, shape, slide.SlideIndex);
            }
        }

        /// <summary>
        /// The steps run in a fixed order: table, chart, text, fill, outline. An exception in any
        /// step skips the rest of that shape only; for example, if the chart step throws, that
        /// shape's text, fill and outline are not tried, but the caller moves on to the next shape.
        /// </summary>
        private void TryReplaceColorInShape(CleanElement cleanElement, PuColor colorToChange, PuColor newColor,
            PptShape shape, int slideIndex)
        {
            if (shape.IsGroup()) return;
            try
            {
                TryReplaceColorInTable(cleanElement, colorToChange, newColor, shape);
                TryReplaceColorInChart(cleanElement, colorToChange, newColor, shape);
                TryReplaceTextColor(cleanElement, colorToChange, newColor, shape);
                TryReplaceFillColor(cleanElement, colorToChange, newColor, shape);
                TryReplaceOutlineColor(cleanElement, colorToChange, newColor, shape);
            }
            catch (Exception e)
            {
                LogHelper.Error(e, $"Error updating the shape: {shape.Name}");
                _allSlideCheckerHelper.GetWarnNotification(PuTranslations.Properties.Translations.REPLACE_COLOR,
                    slideIndex);
            }
        }

        /// <summary>
        /// Each group member goes to both methods: plain members are handled by
        /// TryReplaceColorInShape and nested groups by the recursive call, so groups at any depth
        /// are reached. Errors are caught per member inside TryReplaceColorInShape, so one failing
        /// member does not stop its siblings.
        /// </summary>
        private void TryReplaceColorInGroup(CleanElement cleanElement, PuColor colorToChange, PuColor newColor,
            PptShape shape, int slideIndex)
        {
            if (!shape.IsGroup()) return;
            foreach (PptShape groupItem in shape.GroupItems)
            {
                TryReplaceColorInShape(cleanElement, colorToChange, newColor, groupItem, slideIndex);
                TryReplaceColorInGroup(cleanElement, colorToChange, newColor, groupItem, slideIndex);
            }
        }

        /// <summary>
        /// Each cell gets the same text and fill logic as a shape; cell outlines are not checked
        /// here.
        /// </summary>
        private void TryReplaceColorInTable(CleanElement cleanElement, PuColor colorToChange, PuColor newColor,
            PptShape shape)
        {
            if (!shape.IsTable()) return;
            foreach (PptCellShape pptCellShape in shape.Table.Cells)
            {
                TryReplaceTextColor(cleanElement, colorToChange, newColor, pptCellShape);
                TryReplaceFillColor(cleanElement, colorToChange, newColor, pptCellShape);
            }
        }

        /// <summary>
        /// Text is handled run by run, so a shape with several colors keeps the runs that do not
        /// match. The element count rises at most once per shape: three matching runs give one
        /// AddElementChanged call.
        /// </summary>
        private void TryReplaceTextColor(CleanElement cleanElement, PuColor colorToChange, PuColor newColor,
            IMinimalShape shape)
        {
            if (!_isTextChecked) return;
            if (!shape.HasText()) return;
            var changedSometing = false;
            foreach (TextRange2 textRange in shape.Runs2())
            {
                // Runs with a hidden fill, or whose color cannot be read as RGB, are skipped
                // before RGB is read.
                if (!textRange.Font.Fill.Visible.IsTrue() || !textRange.Font.Fill.ForeColor.CanGetRgb()) continue;

                if (colorToChange.AlmostEquals(
                    PuColor.CreateFromWin32(textRange.Font.Fill.ForeColor.RGB)))
                {
                    textRange.Font.Fill.ForeColor.SetColor(newColor, _colorManager);
                    changedSometing = true;
                }
                // A gradient run can match on its fore color and also on its stops; each stop is
                // compared and replaced on its own.
                if (textRange.Font.Fill.Type != MsoFillType.msoFillGradient)
                    continue;
                foreach (GradientStop fillGradientStop in textRange.Font.Fill.GradientStops.Cast<GradientStop>()
                    .Where(fillGradientStop =>
                        fillGradientStop.Color.CanGetRgb() &&
                        colorToChange.AlmostEquals(PuColor.CreateFromWin32(fillGradientStop.Color.RGB))))
                {
                    fillGradientStop.Color.SetColor(newColor, _colorManager);
                    changedSometing = true;
                }
            }

            if (changedSometing) cleanElement.AddElementChanged();
        }

        /// <summary>
        /// Gradient fills are compared stop by stop, and each matching stop adds one count, so two
        /// matching stops give two calls. Other fill types go to the IMinimalShape overload.
        /// </summary>
        private void TryReplaceFillColor(CleanElement cleanElement, PuColor colorToChange, PuColor newColor,
            PptShape shape)
        {
            if (!_isFillChecked) return;
            if (!shape.HasFill()) return;
            if (shape.FillType == MsoFillType.msoFillGradient)
            {
                // Gradient stops are 1-based like other COM collections.
                for (var i = 1; i <= shape.FillFormat.GradientStops.Count; i++)
                {
                    IGradientStop gradientStop = shape.FillFormat.GradientStops[i];
                    if (!gradientStop.CanGetRgb() || !colorToChange.AlmostEquals(gradientStop.Color)) continue;
                    gradientStop.Color = newColor;
                    cleanElement.AddElementChanged();
                }
            }
            else
            {
                // The cast is needed to pick the IMinimalShape overload; without it, overload
                // resolution picks this PptShape overload again and the call would recurse without
                // end.
                TryReplaceFillColor(cleanElement, colorToChange, newColor, (IMinimalShape)shape);
            }
        }

        /// <summary>
        /// Compares the solid fore color and, on a match, makes the fill visible before setting the
        /// new color.
        /// </summary>
        private void TryReplaceFillColor(CleanElement cleanElement, PuColor colorToChange, PuColor newColor,
            IMinimalShape shape)
        {
            if (!_isFillChecked) return;
            if (!shape.HasFill()) return;
            if (shape.CanGetFillForeColorRgb() && colorToChange.AlmostEquals(shape.FillForeColor))
            {
                shape.FillVisible = MsoTriState.msoTrue;
                // A failure to set the color is logged and not rethrown, so the caller goes on
                // with the remaining steps, and the element is still counted.
                try
                {
                    shape.FillForeColor = newColor;
                }
                catch (Exception e)
                {
                    LogHelper.Error($"Cannot set the fill fore color to '{newColor}' for one shape: {e.Message}");
                }
                cleanElement.AddElementChanged();
            }
        }

        /// <summary>
        /// On a match the line is made visible before the new color is set.
        /// </summary>
        private void TryReplaceOutlineColor(CleanElement cleanElement, PuColor colorToChange, PuColor newColor,
            PptShape shape)
        {
            if (!_isOutlineChecked) return;
            if (CanChangeShapeLineColor(shape, colorToChange))
            {
                shape.LineVisible = MsoTriState.msoTrue;
                shape.LineForeColor = newColor;
                cleanElement.AddElementChanged();
            }
        }

        /// <summary>
        /// This overload takes the Office core FillFormat from TextFrame2 fonts. In all three
        /// overloads the conditions short-circuit, so RGB is read only when the format is visible
        /// and CanGetRgb allows it.
        /// </summary>
        private bool CanChangeColor(FillFormat fillFormat, ColorFormat colorFormat, PuColor color)
        {
            return fillFormat.Visible.IsTrue() && colorFormat.CanGetRgb() &&
                   color.AlmostEquals(PuColor.CreateFromWin32(colorFormat.RGB));
        }

        /// <summary>
        /// Same rule for the PowerPoint FillFormat returned by chart series.
        /// </summary>
        private bool CanChangeColor(PowerPoint.FillFormat fillFormat, PowerPoint.ColorFormat colorFormat, PuColor color)
        {
            return fillFormat.Visible.IsTrue() && colorFormat.CanGetRgb() &&
                   color.AlmostEquals(PuColor.CreateFromWin32(colorFormat.RGB));
        }

        /// <summary>
        /// Same rule for line formats of chart titles, series and data labels, with line visibility
        /// in place of fill visibility.
        /// </summary>
        private bool CanChangeColor(PowerPoint.LineFormat lineFormat, PowerPoint.ColorFormat colorFormat, PuColor color)
        {
            return lineFormat.Visible.IsTrue() && colorFormat.CanGetRgb() &&
                   color.AlmostEquals(PuColor.CreateFromWin32(colorFormat.RGB));
        }

        /// <summary>
        /// Shape outlines must exist and have a readable RGB fore color before the comparison is
        /// made.
        /// </summary>
        private bool CanChangeShapeLineColor(PptShape shape, PuColor color)
        {
            return shape.HasLine() && shape.CanGetLineForeColorRgb() && color.AlmostEquals(shape.LineForeColor);
        }

        /// <summary>
        /// LineStyle comes back as an untyped COM value, hence the conversion to int before
        /// comparing it with the no-line style and the automatic value.
        /// </summary>
        private bool CanChangeColor(ChartBorder chartBorder)
        {
            return Convert.ToInt32(chartBorder.LineStyle) != (int)XlLineStyle.xlLineStyleNone &&
                   Convert.ToInt32(chartBorder.LineStyle) != AutomaticLineStyle;
        }

        /// <summary>
        /// The border color is read only when CanChangeColor(chartBorder) passes, and it is
        /// converted with the invariant culture before the comparison.
        /// </summary>
        private bool CanChangeColor(ChartBorder chartBorder, PuColor color)
        {
            return CanChangeColor(chartBorder) && color.AlmostEquals(PuColor.CreateFromWin32(Convert.ToInt32(chartBorder.Color, System.Globalization.CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Runs the shape-level text, fill and outline checks, then the four axis combinations of
        /// category or value with primary or secondary, then title, legend and series. Exceptions
        /// not caught below reach TryReplaceColorInShape and end the work on this shape.
        /// </summary>
        private void TryReplaceColorInChart(CleanElement cleanElement, PuColor colorToChange, PuColor newColor,
            PptShape shape)
        {
            if (!shape.IsChart()) return;
            TryReplaceTextColor(cleanElement, colorToChange, newColor, shape);
            TryReplaceFillColor(cleanElement, colorToChange, newColor, shape);
            TryReplaceOutlineColor(cleanElement, colorToChange, newColor, shape);
            TryReplaceColorInChartAxis(cleanElement, shape, XlAxisType.xlCategory, XlAxisGroup.xlPrimary,
                colorToChange, newColor);
            TryReplaceColorInChartAxis(cleanElement, shape, XlAxisType.xlValue, XlAxisGroup.xlPrimary,
                colorToChange, newColor);
            TryReplaceColorInChartAxis(cleanElement, shape, XlAxisType.xlCategory, XlAxisGroup.xlSecondary,
                colorToChange, newColor);
            TryReplaceColorInChartAxis(cleanElement, shape, XlAxisType.xlValue, XlAxisGroup.xlSecondary,
                colorToChange, newColor);
            TryReplaceColorInChartTitle(cleanElement, colorToChange, newColor, shape);
            TryReplaceColorInChartLegend(cleanElement, colorToChange, newColor, shape);
            TryReplaceColorInChartSeries(cleanElement, colorToChange, newColor, shape);
        }

        /// <summary>
        /// Title text is read through TextFrame2, so the Office core FillFormat overload of
        /// CanChangeColor applies; the outline uses the title's PowerPoint LineFormat.
        /// </summary>
        private void TryReplaceColorInChartTitle(CleanElement cleanElement, PuColor colorToChange, PuColor newColor,
            PptShape shape)
        {
            if (!shape.Chart.HasTitle) return;
            if (_isTextChecked)
            {
                FillFormat fillFormat = shape.Chart.ChartTitle.Format.TextFrame2.TextRange.Font.Fill;
                if (CanChangeColor(fillFormat, fillFormat.ForeColor, colorToChange))
                {
                    fillFormat.ForeColor.SetColor(newColor, _colorManager);
                    cleanElement.AddElementChanged();
                }
            }

            if (_isOutlineChecked)
            {
                PowerPoint.LineFormat lineFormat = shape.Chart.ChartTitle.Format.Line;
                if (CanChangeColor(lineFormat, lineFormat.ForeColor, colorToChange))
                {
                    lineFormat.ForeColor.SetColor(newColor, _colorManager);
                    cleanElement.AddElementChanged();
                }
            }
        }

        /// <summary>
        /// The legend's text color is read as a single font color value, not a fill. The text and
        /// border checks sit in separate try blocks, so a failure in one does not skip the other,
        /// and neither stops the rest of the chart.
        /// </summary>
        private void TryReplaceColorInChartLegend(CleanElement cleanElement, PuColor colorToChange, PuColor newColor,
            PptShape shape)
        {
            if (!shape.Chart.HasLegend) return;
            if (_isTextChecked)
            {
                try
                {
                    if (colorToChange.AlmostEquals(PuColor.CreateFromWin32(Convert.ToInt32(shape.Chart.Legend.Font.Color, System.Globalization.CultureInfo.InvariantCulture))))
                    {
                        shape.Chart.Legend.Font.Color = newColor.ToWin32Color();
                        cleanElement.AddElementChanged();
                    }
                }
                catch (Exception)
                {
                }
            }

            if (_isOutlineChecked)
            {
                try
                {
                    ChartBorder legendBorder = shape.Chart.Legend.Border;
                    if (CanChangeColor(legendBorder, colorToChange))
                    {
                        legendBorder.Color = newColor.ToWin32Color();
                        cleanElement.AddElementChanged();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// The series count comes back as an untyped COM value and is converted before the 1-based
        /// loop.
        /// </summary>
        private void TryReplaceColorInChartSeries(CleanElement cleanElement, PuColor colorToChange, PuColor newColor,
            PptShape shape)
        {
            var seriesCount = Convert.ToInt32(shape.Chart.SeriesCollection().Count, System.Globalization.CultureInfo.InvariantCulture);
            for (var i = 1; i <= seriesCount; i++)
            {
                var series = (Series)shape.Chart.SeriesCollection(i);
                if (_isOutlineChecked)
                {
                    ReplaceSeriesLineColor(cleanElement, colorToChange, newColor, series);
                }
                if (_isFillChecked)
                {
                    ReplaceSeriesFillColor(cleanElement, colorToChange, newColor, series);
                }
                // Reading HasDataLabels can throw; the flag then stays false and that series'
                // labels are skipped, but the loop goes on.
                var hasDataLabels = false;
                try
                {
                    hasDataLabels = series.HasDataLabels;
                }
                catch (Exception)
                {
                }
                if (hasDataLabels)
                {
                    ReplaceSeriesDataLabelColor(cleanElement, colorToChange, newColor, series);
                }
            }
        }

        private void ReplaceSeriesLineColor(CleanElement cleanElement, PuColor colorToChange,
            PuColor newColor, Series series)
        {
            PowerPoint.LineFormat lineFormat = series.Format.Line;
            if (!CanChangeColor(lineFormat, lineFormat.ForeColor, colorToChange)) return;
            lineFormat.ForeColor.SetColor(newColor, _colorManager);
            cleanElement.AddElementChanged();
        }

        /// <summary>
        /// Up to four independent checks, each adding its own count: the invert color (only when
        /// InvertIfNegative is set), the main fill, and the marker foreground and background
        /// colors. A series whose fill and both marker colors match adds three counts.
        /// </summary>
        private void ReplaceSeriesFillColor(CleanElement cleanElement, PuColor colorToChange,
            PuColor newColor, Series series)
        {
            if (series.InvertIfNegative &&
                colorToChange.AlmostEquals(PuColor.CreateFromWin32(Convert.ToInt32(series.InvertColor, System.Globalization.CultureInfo.InvariantCulture))))
            {
                series.InvertColor = newColor.ToWin32Color();
                cleanElement.AddElementChanged();
            }

            PowerPoint.FillFormat fillFormat = series.Format.Fill;
            if (CanChangeColor(fillFormat, fillFormat.ForeColor, colorToChange))
            {
                fillFormat.ForeColor.SetColor(newColor, _colorManager);
                cleanElement.AddElementChanged();
            }

            if (series.HasMarkers())
            {
                if (colorToChange.AlmostEquals(PuColor.CreateFromWin32(Convert.ToInt32(series.MarkerForegroundColor, System.Globalization.CultureInfo.InvariantCulture))))
                {
                    series.MarkerForegroundColor = newColor.ToWin32Color();
                    cleanElement.AddElementChanged();
                }

                if (colorToChange.AlmostEquals(PuColor.CreateFromWin32(Convert.ToInt32(series.MarkerBackgroundColor, System.Globalization.CultureInfo.InvariantCulture))))
                {
                    series.MarkerBackgroundColor = newColor.ToWin32Color();
                    cleanElement.AddElementChanged();
                }
            }
        }

        /// <summary>
        /// Calling DataLabels with Type.Missing returns the whole collection, used only for its
        /// Count; each label is then fetched by its 1-based index. A failing label is skipped
        /// without stopping the others, but a font failure also skips that label's line check.
        /// </summary>
        private void ReplaceSeriesDataLabelColor(CleanElement cleanElement, PuColor colorToChange,
            PuColor newColor, Series series)
        {
            object labelsMissing = Type.Missing;
            DataLabels dataLabels = (DataLabels)series.DataLabels(labelsMissing);
            for (var j = 1; j <= dataLabels.Count; j++)
            {
                DataLabel dataLabel = (DataLabel)series.DataLabels(j);
                try
                {
                    if (_isTextChecked) ReplaceSeriesDataLabelFontColor(cleanElement, colorToChange, newColor, dataLabel);
                    if (_isOutlineChecked) ReplaceSeriesDataLabelLineColor(cleanElement, colorToChange, newColor, dataLabel);
                }
                catch (Exception)
                {
                }
            }
        }

        private void ReplaceSeriesDataLabelFontColor(CleanElement cleanElement, PuColor colorToChange,
            PuColor newColor, DataLabel dataLabel)
        {
            FillFormat fillFormat = dataLabel.Format.TextFrame2.TextRange.Font.Fill;
            if (!CanChangeColor(fillFormat, fillFormat.ForeColor, colorToChange)) return;
            fillFormat.ForeColor.SetColor(newColor, _colorManager);
            cleanElement.AddElementChanged();
        }

        private void ReplaceSeriesDataLabelLineColor(CleanElement cleanElement, PuColor colorToChange,
            PuColor newColor, DataLabel dataLabel)
        {
            PowerPoint.LineFormat lineFormat = dataLabel.Format.Line;
            if (!CanChangeColor(lineFormat, lineFormat.ForeColor, colorToChange)) return;
            lineFormat.ForeColor.SetColor(newColor, _colorManager);
            cleanElement.AddElementChanged();
        }

        /// <summary>
        /// The interop enums are mapped with ToPuEnum for the wrapper's axis API, and an axis the
        /// chart does not have is skipped. The title is handled first, then tick labels, then the
        /// axis line.
        /// </summary>
        private void TryReplaceColorInChartAxis(CleanElement cleanElement, PptShape shape, XlAxisType xlAxisType,
            XlAxisGroup xlAxisGroup, PuColor colorToChange, PuColor newColor)
        {
            if (!shape.Chart.HasAxis(xlAxisType.ToPuEnum(), xlAxisGroup.ToPuEnum())) return;
            PptAxis axis = shape.Chart.GetAxis(xlAxisType.ToPuEnum(), xlAxisGroup.ToPuEnum());
            TryReplaceColorInChartAxisTitle(cleanElement, colorToChange, newColor, axis);
            if (_isTextChecked)
            {
                // Tick label failures are swallowed so that the axis line check below still runs.
                try
                {
                    if (colorToChange.AlmostEquals(axis.TickLabelsFontColor))
                    {
                        axis.TickLabelsFontColor = newColor;
                        cleanElement.AddElementChanged();
                    }
                }
                catch (Exception)
                {
                }
            }

            if (_isOutlineChecked && axis.CanChangeLineForeColor() && colorToChange.AlmostEquals(axis.LineForeColor))
            {
                axis.LineForeColor = newColor;
                cleanElement.AddElementChanged();
            }
        }

        /// <summary>
        /// Each color is read only after its CanChange check passes, so a title without a readable
        /// font or line color is left alone.
        /// </summary>
        private void TryReplaceColorInChartAxisTitle(CleanElement cleanElement, PuColor colorToChange,
            PuColor newColor, PptAxis axis)
        {
            if (!axis.HasTitle) return;
            if (_isTextChecked && axis.CanChangeAxisTitleFontForeColor() &&
                colorToChange.AlmostEquals(axis.AxisTitleFontForeColor))
            {
                axis.AxisTitleFontForeColor = newColor;
                cleanElement.AddElementChanged();
            }

            if (_isOutlineChecked && axis.CanChangeAxisTitleLineForeColor() &&
                colorToChange.AlmostEquals(axis.AxisTitleLineForeColor))
            {
                axis.AxisTitleLineForeColor = newColor;
                cleanElement.AddElementChanged();
            }
        }
    }
}
