/*
 * Builds a settings view model for the designer using a DesignTimeMessenger and two null
 * arguments. It then groups the current settings into PU, PowerPoint and Excel sections, each
 * expanded and without hidden entries. Settings of any other type appear in no section.
 */
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.UserSettings;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ZaltaVan.ViewModels.DesignTime
{
    public class DesignTimeUserSettingsViewModel : UserSettingsViewModel
    {
        public DesignTimeUserSettingsViewModel()
            : base(new DesignTimeMessenger(), null, null)
        {
            // One list is read from the singleton manager through the interface cast. The three
            // filters below each select from that same list.
            var settings = ((IUserSettingsManager)UserSettingsManagerPu.Instance).GetSettings<PuGeneric>();
            var userSettingsByType = new List<PuUserSettingsViewModel>();

            // Each section keeps only settings of its own type whose IsHidden flag is false.
            userSettingsByType.Add(new PuUserSettingsViewModel
            {
                Name = "PU",
                UserSettings = settings.Where(s => s.Type == SettingType.ZaltaVan && !s.IsHidden).ToList(),
                IsOpen = true
            });
            userSettingsByType.Add(new PuUserSettingsViewModel
            {
                Name = "PowerPoint",
                UserSettings = settings.Where(s => s.Type == SettingType.PowerPoint && !s.IsHidden).ToList(),
                IsOpen = true
            });
            userSettingsByType.Add(new PuUserSettingsViewModel
            {
                Name = "Excel",
                UserSettings = settings.Where(s => s.Type == SettingType.Excel && !s.IsHidden).ToList(),
                IsOpen = true
            });
            // The assignment replaces whatever collection the base constructor left in
            // UserSettingsByType.
            UserSettingsByType = new ObservableCollection<PuUserSettingsViewModel>(userSettingsByType);
        }
    }
}
