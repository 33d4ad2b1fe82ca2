/*
 * Context-menu variant of Gallery; GetUpdateIconStyle builds these.
 */
using ZaltaVan.Model.CustomUI.Controls;

namespace ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls
{
    public class ContextMenuGallery : Gallery
    {

    }
}
