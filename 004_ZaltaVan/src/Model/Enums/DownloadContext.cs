/*
 * Tags where a download was requested from, with Other as catch-all.
 */
namespace ZaltaVan.Model.Enums
{
    public enum DownloadContext
    {
        TombstonesMainFiles,
        TombstonesImages,
        DownloadFiles,
        SharedTemplates,
        DefaultCompanyTemplate,
        Extension,
        Other
    }
}
