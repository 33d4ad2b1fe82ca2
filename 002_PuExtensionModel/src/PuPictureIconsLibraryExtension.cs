/*
 * Overrides the base library extension so previews and content both resolve to one shared folder.
 */
using ZaltaVan.Model;

namespace PuExtension.Model
{
    public abstract class PuPictureIconsLibraryExtension : PuLibraryExtension
    {
        public override string PreviewsFolder => "Resources/Content/";
        public override string ContentFolder => "Resources/Content/";
    }
}
