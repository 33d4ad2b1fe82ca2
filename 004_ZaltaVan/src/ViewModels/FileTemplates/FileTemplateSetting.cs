namespace ZaltaVan.ViewModels.FileTemplates
{
    /// <summary>
    /// Which path of a file template the browse button sets (the view sends its number).
    /// </summary>
    public enum FileTemplateSetting
    {
        FileTemplatePath,
        PreviewImagePath
    }
}
