/*
 * A native link is a chart-or-range action with a web-link flag and a source name update.
 */
using ZaltaVan.Model.Excel;

namespace ZaltaVan.Model.Links
{
    public interface IExcelPptLinkerNativeLink : IChartOrRangeExcelPptLinkerAction, IExcelPptLinkerAction
    {
        bool IsWebLink { get; }
        void UpdateSourceFullName();
    }
}
