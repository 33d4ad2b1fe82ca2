/*
 * Read-only paths to the template, icon, picture, style, extension and cache folders, sixteen in
 * all.
 */
namespace ZaltaVan.Model.Library
{
    public interface ILibraryFolders
    {
        string TemplatesPreviewFolder { get; }
        string TombstonesFolder { get; }
        string TemplatesFolder { get; }
        string PPTTemplatesCacheFolder { get; }
        string ExcelTemplatesFolder { get; }
        string WordTemplatesFolder { get; }
        string MyTemplates { get; }
        /// <summary>
        /// Separate from MyTemplates above; the two are distinct strings.
        /// </summary>
        string MyTemplatesFolder { get; }
        string ExtensionFolder { get; }
        string FreepikFolder { get; }
        string FreepikCacheFolder { get; }
        string LocalImagesPreviewCacheFolder { get; }
        string LocalIconsPreviewCacheFolder { get; }
        string ExcelStylesFolderPath { get; }
        string SharedPicturesFolderPath { get; }
        /// <summary>
        /// IOfficeGlobals inherits this interface, so its implementation must supply all sixteen
        /// paths.
        /// </summary>
        string SharedIconsFolderPath { get; }
    }
}
