using ZaltaVan.Model.UserSettings;

namespace CalreNix.Model.UserSettings
{
    /// <summary>
    /// Per-user Word settings, as the add-in's services, panes and file templates manager read them.
    /// </summary>
    internal interface IUserSettingsManagerWord : IApplicationUserSettingsManager, ITabExplorerSettings, ITaskPaneLibrarySettings, ICompanyTemplatesSettings, IFileTemplatesSettings
    {
        bool DisableF1Shortcut { get; }
    }
}
