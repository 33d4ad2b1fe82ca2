using System.Collections.Generic;
using ZaltaVan.Model.UserSettings;

namespace ZaltaVan.ViewModels.UserSettings
{
    /// <summary>
    /// One section of the settings screen: the settings of one type under a name, opened or not.
    /// </summary>
    public class PuUserSettingsViewModel
    {
        public string Name { get; set; }

        public List<IPuUserSetting> UserSettings { get; set; }

        public bool IsOpen { get; set; }
    }
}
