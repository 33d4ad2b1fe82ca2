/*
 * Adds a bool Update to the base linker action.
 */
namespace ZaltaVan.Model.Links
{
    public interface IChartOrRangeExcelPptLinkerAction : IExcelPptLinkerAction
    {
        bool Update();
    }
}
