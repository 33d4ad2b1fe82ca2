/*
 * Design-time variant of the shapes insertion view model; it forwards its three services and
 * passes null as the base constructor's fourth argument.
 */
using ZaltaVan.Model.Library;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Library;
using SydaRel.ViewModels.Library.Shapes;

namespace SydaRel.ViewModels.DesignTime.Library.Shapes;

internal class DesignTimeInsertShapesViewModel : InsertShapesViewModel
{
    public DesignTimeInsertShapesViewModel(IOfficeInserter officeInserter, IUserSettingsManagerPu userSettingsPu, IExtensionsLoaderService extensionsLoaderService) : base(officeInserter, userSettingsPu, extensionsLoaderService, null)
    {
    }
}
