/*
 * A named local image folder path with a show-description flag.
 */
namespace ZaltaVan.Model.Library.Images
{
    public interface ILocalImages
    {
        string Name { get; }
        string FolderPath { get; }
        bool ShowDescription { get; }
    }
}
