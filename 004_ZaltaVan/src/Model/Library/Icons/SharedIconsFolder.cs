using ZaltaVan.Model.Library.Images;

namespace ZaltaVan.Model.Library.Icons
{
    /// <summary>
    /// A named icon folder whose name, path and description flag pass straight to
    /// SharedLocalImages.
    /// </summary>
    public class SharedIconsFolder : SharedLocalImages
    {
        public SharedIconsFolder(string name, string folderPath, bool showDescription) : base(name, folderPath, showDescription)
        {
        }
    }
}
