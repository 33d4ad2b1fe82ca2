/*
 * An Excel-to-PowerPoint link action that can refresh itself, returning whether Update succeeded.
 */
namespace ZaltaVan.Model.Interfaces
{
    public interface IChartOrRangeExcelPptLinkerAction : IExcelPptLinkerAction
    {
        bool Update();
    }
}
