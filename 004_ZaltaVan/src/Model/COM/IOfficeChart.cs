using System.Collections.Generic;
using Microsoft.Office.Core;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Charts.Enums;

namespace ZaltaVan.Model.COM
{
    /// <summary>
    /// A chart of PowerPoint, Excel or Word behind the members all chart wrappers share.
    /// </summary>
    public interface IOfficeChart
    {
        IEnumerable<IOfficeSeries> SeriesCollection { get; }
        XlChartType ChartType { get; }
        bool HasAxis(AxisType axisType, AxisGroup axisGroup);
        IOfficeShape GetShape(string name);
        IOfficeShape AddShape(MsoAutoShapeType shapeType, float left, float top, float width, float height);
        IOfficeShape AddLine(float beginX, float beginY, float endX, float endY);
        IOfficeAxis GetAxis(AxisType axisType, AxisGroup axisGroup);
        IOfficeSeries NewSeries();
    }
}
