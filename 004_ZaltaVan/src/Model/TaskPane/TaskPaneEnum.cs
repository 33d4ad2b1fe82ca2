namespace ZaltaVan.Model.TaskPane
{
    /// <summary>
    /// Values depend on position, so add new entries only at the end. The PowerPoint panes carry
    /// the names the PowerPoint add-in gives them.
    /// </summary>
    public enum TaskPaneEnum
    {
        Library,
        TabExplorer,
        Maps,
        Agenda,
        Cleaner,
        LinkManager,
        ExcelMekkoChart,
        ExcelSankeyChart,
        ExcelTornadoChart,
        ExcelWaterfallChart,
        Notifications
    }
}
