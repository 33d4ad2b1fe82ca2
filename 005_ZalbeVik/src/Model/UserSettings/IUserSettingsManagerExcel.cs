/*
 * Combines five settings contracts and adds three Excel toggles (pointer, auto-fit, calendar), a
 * read-only hint flag, and four chart task-pane widths: Mekko, Sankey, tornado and waterfall.
 */
using ZaltaVan.Model.UserSettings;

namespace ZalbeVik.Model.UserSettings
{
    internal interface IUserSettingsManagerExcel : IApplicationUserSettingsManager, IServerManagerExcelSettings, ITabExplorerSettings, ITaskPaneLibrarySettings, IFileTemplatesSettings
    {
        bool IsPointerActive { get; set; }

        bool IsAutoFitActive { get; set; }

        bool IsCalendarActive { get; set; }

        bool CanShowHints { get; }

        int TaskPaneMekkoChartWidth { get; set; }

        int TaskPaneSankeyChartWidth { get; set; }

        int TaskPaneTornadoChartWidth { get; set; }

        int TaskPaneWaterfallChartWidth { get; set; }
    }
}
