/*
 * Subclass of SharedLocalImages that passes the name, folder path and description flag straight
 * through.
 */
using ZaltaVan.Model.Library.Images;

namespace ZaltaVan.Model.Library.Pictures
{
    public class SharedPicturesFolder : SharedLocalImages
    {
        public SharedPicturesFolder(string name, string folderPath, bool showDescription) : base(name, folderPath, showDescription)
        {

        }
    }
}
