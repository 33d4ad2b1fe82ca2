using System.Collections.Generic;
using Microsoft.Win32;
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.PuRegistry
{
    /// <summary>
    /// The add-in's own entry among an Office application's add-ins (HKCU
    /// Software\Microsoft\Office\APP\Addins\NAME): its LoadBehavior decides whether Office loads it.
    /// </summary>
    public static partial class OfficeRegistry
    {
        private const string LOAD_BEHAVIOR = "LoadBehavior";

        /// <summary>
        /// Office's LoadBehavior values of an add-in loaded at start-up (3) and of one not loaded
        /// automatically (0).
        /// </summary>
        private const int LOADED_AT_STARTUP = 3;
        private const int NOT_LOADED = 0;

        /// <summary>
        /// The add-in's name under each application's add-ins key (chosen here: no file holds it;
        /// the add-in's assembly name).
        /// </summary>
        private static readonly Dictionary<OfficeApplication, string> AddinNames = new Dictionary<OfficeApplication, string>
        {
            { OfficeApplication.PowerPoint, "SydaRel" },
            { OfficeApplication.Excel, "ZalbeVik" },
            { OfficeApplication.Word, "CalreNix" }
        };

        public static void DeactivateZaltaVanAddin(OfficeApplication officeApplication)
        {
            SetLoadBehavior(officeApplication, NOT_LOADED);
        }

        public static void ActivateZaltaVanAddin(OfficeApplication officeApplication)
        {
            SetLoadBehavior(officeApplication, LOADED_AT_STARTUP);
        }

        /// <summary>
        /// An application with no entry for the add-in is left as it is.
        /// </summary>
        private static void SetLoadBehavior(OfficeApplication officeApplication, int loadBehavior)
        {
            using (var key = Registry.CurrentUser.OpenSubKey($@"Software\Microsoft\Office\{officeApplication}\Addins\{AddinNames[officeApplication]}", true))
            {
                key?.SetValue(LOAD_BEHAVIOR, loadBehavior, RegistryValueKind.DWord);
            }
        }
    }
}
