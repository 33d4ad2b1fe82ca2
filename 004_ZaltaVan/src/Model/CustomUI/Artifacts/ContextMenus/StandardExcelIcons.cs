namespace ZaltaVan.Model.CustomUI.Artifacts.ContextMenus
{
    /// <summary>
    /// Names of the icons shown by the icon style gallery and its seven items. Each name is the
    /// hidden string that ContextMenusControlsBuilder uses for the same image.
    /// </summary>
    public static class StandardExcelIcons
    {
        public static readonly string KeepSourceFormattingOnly16 = A.G.V(92519);
        public static readonly string MatrixBevelProminent16 = A.G.V(92570);
        public static readonly string WindowShapeDefaults16 = A.G.V(92621);
        public static readonly string ThreeDSupportOn16 = A.G.V(92672);
        public static readonly string OutlineColor16 = A.G.V(92723);
        public static readonly string BrightnessDarken16 = A.G.V(92774);
        public static readonly string BackgroundColor16 = A.G.V(92825);
    }
}
