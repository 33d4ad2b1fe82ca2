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
        get => _axis.CategoryType.ToPuEnum();
        set
        {
            _undoService.SaveState();
            _axis.CategoryType = value.ToPptEnum();
        }
    }

    public string TickLabelsNumberFormat
    {
        get => _axis.TickLabels.NumberFormat;
        set
        {
            _undoService.SaveState();
            _axis.TickLabels.NumberFormat = value;
        }
    }
}
