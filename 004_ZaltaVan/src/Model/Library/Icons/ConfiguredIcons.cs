/*
 * An icon folder configured only by its path, with all behaviour inherited from
 * ConfiguredLocalImages.
 */
using ZaltaVan.Model.Library.Images;

namespace ZaltaVan.Model.Library.Icons
{
    public class ConfiguredIcons : ConfiguredLocalImages
    {
        public ConfiguredIcons(string folderPath) : base(folderPath)
        {
        }
    }
}
