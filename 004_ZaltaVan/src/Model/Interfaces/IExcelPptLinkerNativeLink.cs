/*
 * A refreshable link that also reports whether it is a web link and can update its source name.
 */
namespace ZaltaVan.Model.Interfaces
{
    public interface IExcelPptLinkerNativeLink : IChartOrRangeExcelPptLinkerAction
    {
        bool IsWebLink { get; }

        void UpdateSourceFullName();
    }
}
