/*
 * Subclass of ConfiguredLocalImages that passes the folder path through and adds no behaviour.
 */
using ZaltaVan.Model.Library.Images;

namespace ZaltaVan.Model.Library.Pictures
{
    public class ConfiguredPictures : ConfiguredLocalImages
    {
        public ConfiguredPictures(string folderPath) : base(folderPath)
        {

        }
    }
}
