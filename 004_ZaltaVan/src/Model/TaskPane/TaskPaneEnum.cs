namespace ZaltaVan.Model.TaskPane
{
    /// <summary>
    /// Values depend on position, so add new entries only at the end. Excel entries come last.
    /// </summary>
    public enum TaskPaneEnum
    {
        Library,
        TabExplorer,
        Maps,
        PptAgenda,
        PptCleanManager,
        PptLinkManager,
        ExcelMekkoChart,
        ExcelSankeyChart,
        ExcelTornadoChart,
        ExcelWaterfallChart
    }
}
