/*
 * Every setter records an undo state through the undo service before changing the axis, so one
 * undo step brings back the earlier value; getters read the axis directly. Category types are
 * translated between the PowerPoint enum and the shared one, and colours between Win32 RGB
 * integers and PuColor.
 */
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Charts.Enums;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Interfaces.Services;

namespace ZaltaVan.Model.Ppt;

/// <summary>
/// Wraps a chart axis of a slide so shared chart code can read and set its scale, category type
/// and tick label format; changes record an undo state first.
/// </summary>
public class PptAxis : IOfficeAxis
{
    private readonly Axis _axis;
    private readonly IOfficeUndoService _undoService;

    public PptAxis(Axis axis, IOfficeUndoService undoService)
    {
        _axis = axis;
        _undoService = undoService;
    }

    public bool HasTitle => _axis.HasTitle;

    public AxisTitle AxisTitle => _axis.AxisTitle;

    public double MinimumScale
    {
        get => _axis.MinimumScale;
        set
        {
            _undoService.SaveState();
            _axis.MinimumScale = value;
        }
    }

    public double MaximumScale
    {
        get => _axis.MaximumScale;
        set
        {
            _undoService.SaveState();
            _axis.MaximumScale = value;
        }
    }

    public CategoryType CategoryType
    {
        // ToPuEnum and ToPptEnum map between the two enums, so callers never handle PowerPoint's
        // own category type.
        get => _axis.CategoryType.ToPuEnum();
        set
        {
            _undoService.SaveState();
            _axis.CategoryType = value.ToPptEnum();
        }
    }

    public string TickLabelsNumberFormat
    {
        // The number format is an Office format code such as "0.0%", read and written as text
        // unchanged.
        get => _axis.TickLabels.NumberFormat;
        set
        {
            _undoService.SaveState();
            _axis.TickLabels.NumberFormat = value;
        }
    }

    /// <summary>The title's text, whose runs the replace-colour tool reads.</summary>
    public Microsoft.Office.Core.TextRange2 AxisTitleText => _axis.AxisTitle.Format.TextFrame2.TextRange;

    public PuColor AxisTitleFontForeColor
    {
        get => PuColor.CreateFromWin32(AxisTitleText.Font.Fill.ForeColor.RGB);
        set { _undoService.SaveState(); AxisTitleText.Font.Fill.ForeColor.SetColor(value); }
    }

    /// <summary>
    /// Both conditions must hold: the title text's fill is visible and its colour can be given as
    /// RGB. The two line checks below follow the same rule.
    /// </summary>
    public bool CanChangeAxisTitleFontForeColor() =>
        AxisTitleText.Font.Fill.Visible.IsTrue() && AxisTitleText.Font.Fill.ForeColor.CanGetRgb();

    public PuColor AxisTitleLineForeColor
    {
        get => PuColor.CreateFromWin32(_axis.AxisTitle.Format.Line.ForeColor.RGB);
        set { _undoService.SaveState(); _axis.AxisTitle.Format.Line.ForeColor.SetColor(value); }
    }

    public bool CanChangeAxisTitleLineForeColor() =>
        _axis.AxisTitle.Format.Line.Visible.IsTrue() && _axis.AxisTitle.Format.Line.ForeColor.CanGetRgb();

    public PuColor LineForeColor
    {
        get => PuColor.CreateFromWin32(_axis.Format.Line.ForeColor.RGB);
        set { _undoService.SaveState(); _axis.Format.Line.ForeColor.SetColor(value); }
    }

    public bool CanChangeLineForeColor() => _axis.Format.Line.Visible.IsTrue() && _axis.Format.Line.ForeColor.CanGetRgb();

    public PuColor TickLabelsFontColor
    {
        // The font colour is converted to an Int32 so CreateFromWin32 gets the Win32 integer it
        // expects; the setter writes the Win32 form back.
        get => PuColor.CreateFromWin32(System.Convert.ToInt32(_axis.TickLabels.Font.Color));
        set { _undoService.SaveState(); _axis.TickLabels.Font.Color = value.ToWin32Color(); }
    }
}
