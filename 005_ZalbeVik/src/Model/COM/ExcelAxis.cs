/*
 * Wraps an Excel chart axis behind the shared IOfficeAxis interface. Scale and tick-label format
 * values pass straight through to Excel, while the category type is translated in both directions
 * between Excel's enum and the shared enum.
 */
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Charts.Enums;
using ZaltaVan.Model.Excel;

namespace ZalbeVik.Model.COM;

internal class ExcelAxis : IOfficeAxis
{
    private readonly Microsoft.Office.Interop.Excel.Axis _axis;

    public ExcelAxis(Microsoft.Office.Interop.Excel.Axis axis)
    {
        _axis = axis;
    }

    public double MinimumScale
    {
        get => _axis.MinimumScale;
        set => _axis.MinimumScale = value;
    }

    public double MaximumScale
    {
        get => _axis.MaximumScale;
        set => _axis.MaximumScale = value;
    }

    public CategoryType CategoryType
    {
        get => _axis.CategoryType.ToPuEnum();
        set => _axis.CategoryType = value.ToExcelEnum();
    }

    public string TickLabelsNumberFormat
    {
        get => _axis.TickLabels.NumberFormat;
        set => _axis.TickLabels.NumberFormat = value;
    }
}
