namespace ZaltaVan.ViewModels.Library.Pictures.Clearbit
{
    /// <summary>
    /// The logo sizes offered (see ClearbitLogoFormatExtension for their labels and sizes).
    /// </summary>
    public enum ClearbitLogoFormat
    {
        Large,
        Medium,
        Small
    }
}
