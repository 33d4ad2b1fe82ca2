using Microsoft.Win32;
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.PuRegistry
{
    /// <summary>
    /// Office's own settings in the user's registry: where an Office version keeps its common
    /// settings, and the UI theme chosen there.
    /// </summary>
    public static partial class OfficeRegistry
    {
        private const string UI_THEME = "UI Theme";

        public static string GetOfficeCommonPath(OfficeVersionType officeVersion)
        {
            return $@"Software\Microsoft\Office\{GetOfficeVersionNumber(officeVersion)}\Common";
        }

        public static string GetUiThemeKey()
        {
            return UI_THEME;
        }

        /// <summary>
        /// The theme number Office stored (0 when it stored none).
        /// </summary>
        public static int GetRegistryOfficeTheme(OfficeVersionType officeVersion)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(GetOfficeCommonPath(officeVersion)))
            {
                var value = key?.GetValue(UI_THEME);
                return value is int theme ? theme : 0;
            }
        }

        /// <summary>
        /// Office's own setting that opens a blank document instead of the start screen, for one
        /// application (HKCU ...\Office\NN.0\APP\Options, DisableBootToOfficeStart = 1).
        /// </summary>
        public static void DisableBootToOfficeStart(OfficeApplication officeApplication, OfficeVersionType officeVersion)
        {
            using (var key = Registry.CurrentUser.CreateSubKey($@"Software\Microsoft\Office\{GetOfficeVersionNumber(officeVersion)}\{officeApplication}\Options"))
            {
                key?.SetValue("DisableBootToOfficeStart", 1, RegistryValueKind.DWord);
            }
        }

        private static string GetOfficeVersionNumber(OfficeVersionType officeVersion)
        {
            switch (officeVersion)
            {
                case OfficeVersionType.Office2003: return "11.0";
                case OfficeVersionType.Office2007: return "12.0";
                case OfficeVersionType.Office2010: return "14.0";
                case OfficeVersionType.Office2013: return "15.0";
                default: return "16.0";
            }
        }
    }
}
