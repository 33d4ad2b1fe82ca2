/*
 * Holds one user-configured icon folder entry for display as a tile, together with the update
 * callback, the user settings manager and the notification manager it was given. Only the folder
 * entry is exposed; the other three are stored from the constructor.
 */
using System;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Library.Icons;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Images;

namespace ZaltaVan.ViewModels.Library.Icons
{
    /// <summary>
    /// Tile for one user-configured icon folder; changes are reported through the update callback.
    /// </summary>
    public class PuConfiguredIconsLibrariesViewModel : PuImageBaseViewModel
    {
        private readonly EventHandler<PuConfiguredIconsLibrariesViewModel> _onConfiguredIconsUpdate;
        private readonly IUserSettingsManagerPu _userSettingsPu;
        private readonly INotificationManager _notificationManager;

        public PuConfiguredIconsLibrariesViewModel(ConfiguredIcons configuredIcons,
            EventHandler<PuConfiguredIconsLibrariesViewModel> onConfiguredIconsUpdate, IUserSettingsManagerPu userSettingsPu,
            INotificationManager notificationManager)
        {
            ConfiguredIcons = configuredIcons;
            _onConfiguredIconsUpdate = onConfiguredIconsUpdate;
            _userSettingsPu = userSettingsPu;
            _notificationManager = notificationManager;
        }

        /// <summary>
        /// Set once in the constructor and never replaced, so the tile always refers to the same
        /// folder entry.
        /// </summary>
        public ConfiguredIcons ConfiguredIcons { get; }
    }
}
