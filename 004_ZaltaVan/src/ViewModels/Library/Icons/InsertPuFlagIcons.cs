/*
 * Flag icon source that only supplies the Name InsertPuImageIconsImpl shows in its progress
 * message during initialization.
 */
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.ViewModels.Interfaces;
using PuCommon.Model;
using ZaltaVan.Model.Resources;
using ZaltaVan.Properties;

namespace ZaltaVan.ViewModels.Library.Icons
{
    public class InsertPuFlagIcons : InsertPuImageIconsImpl
    {
        protected override string Name => "Power-user flag icons";
    }
}
