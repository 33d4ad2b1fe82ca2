using Microsoft.Win32;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Enums;
using PuCommon.Model.Screens;

namespace ZaltaVan.Model.PuRegistry
{
    /// <summary>
    /// Office's own settings in the user's registry: where an Office version keeps its common
    /// settings, and the UI theme chosen there.
    /// </summary>
    public static class OfficeRegistry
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

        /// <summary>
        /// The user templates folder Office keeps (HKCU ...\Office\NN.0\Common\General,
        /// UserTemplates), where Normal.dotm and the default templates live; false when Office
        /// stored none.
        /// </summary>
        public static bool TryGetUserTemplatesFolderLocation(out string userTemplatesFolderLocation, OfficeVersionType officeVersion)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(GetOfficeCommonPath(officeVersion) + @"\General"))
            {
                userTemplatesFolderLocation = key?.GetValue("UserTemplates") as string;
            }
            return !string.IsNullOrEmpty(userTemplatesFolderLocation);
        }

        /// <summary>
        /// Writes the application's Office options (HKCU ...\Office\NN.0\APP\Options) to the log,
        /// one value a line, to tell what Office itself was set to.
        /// </summary>
        public static void LogOfficeOptionsKey(OfficeApplication officeApplication, OfficeVersionType officeVersion)
        {
            var path = $@"Software\Microsoft\Office\{GetOfficeVersionNumber(officeVersion)}\{officeApplication}\Options";
            using (var key = Registry.CurrentUser.OpenSubKey(path))
            {
                if (key == null)
                {
                    LogHelper.Trace($"Office options: no key {path}");
                    return;
                }
                foreach (var name in key.GetValueNames())
                {
                    LogHelper.Trace($"Office options: {name} = {key.GetValue(name)}");
                }
            }
        }

        /// <summary>
        /// Keeps the application's add-in from loading in the Office instances started from now on
        /// (HKCU ...\Office\APP\Addins\ADDIN, LoadBehavior 2), e.g. a PowerPoint opened in the
        /// background to copy a shape; ActivateZaltaVanAddin loads it at start-up again (3).
        /// </summary>
        public static void DeactivateZaltaVanAddin(OfficeApplication officeApplication)
        {
            SetAddInLoadBehavior(officeApplication, 2);
        }

        public static void ActivateZaltaVanAddin(OfficeApplication officeApplication)
        {
            SetAddInLoadBehavior(officeApplication, 3);
        }

        /// <summary>
        /// The add-in of each application is registered under its assembly's name.
        /// </summary>
        private static void SetAddInLoadBehavior(OfficeApplication officeApplication, int loadBehavior)
        {
            var addInName = officeApplication == OfficeApplication.PowerPoint ? "SydaRel" : officeApplication == OfficeApplication.Excel ? "ZalbeVik" : "CalreNix";
            using (var key = Registry.CurrentUser.CreateSubKey($@"Software\Microsoft\Office\{officeApplication}\Addins\{addInName}"))
            {
                key?.SetValue("LoadBehavior", loadBehavior, RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// Office's display option for several monitors (HKCU ...\Office\NN.0\Common, RenderForMonitorDpi);
        /// when Office stored none, its default: render for the current monitor.
        /// </summary>
        public static RenderForMonitorDpi GetPowerpointOptionRenderForMonitorDpiValue(OfficeVersionType officeVersion)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(GetOfficeCommonPath(officeVersion)))
            {
                return key?.GetValue("RenderForMonitorDpi") is int value && value == 0
                    ? RenderForMonitorDpi.OptimizeForCompatibility
                    : RenderForMonitorDpi.MatchToCurrenctMontior;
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
