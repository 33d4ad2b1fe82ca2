/*
 * Reads and writes string values under one per-user registry key, HKCU
 * Software\Zaltavan\UserLicense, which holds the encrypted license and a workaround flag. Access
 * goes through a lazily created singleton that tests can replace. The write and remove methods log
 * failures and return false instead of throwing.
 */
using Microsoft.Win32;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using System;

namespace ZaltaVan.Model.Helpers
{
    public class RegistryManager : IRegistryManager
    {
        /// <summary>
        /// Marked volatile so that the unlocked first check in Instance reads the latest published
        /// reference.
        /// </summary>
        private static volatile IRegistryManager _instance;

        private const string PU_REGISTRY_FOLDER_PATH = @"Software\Zaltavan\";

        private const string WORKAROUND_TEMPLATE_INSERTION = "Workaround_TemplateInsertion";

        private const string LICENSE_REGISTRY_FOLDER_NAME = "UserLicense";

        private RegistryManager() { }

        private static readonly object Lock = new object();

        /// <summary>
        /// Replaces the instance for every later caller; passing null makes the next Instance
        /// access build a real RegistryManager again.
        /// </summary>
        public static void SetTestingInstance(IRegistryManager registryManager)
        {
            _instance = registryManager;
        }

        public static IRegistryManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new RegistryManager();
                        }
                    }
                }
                return _instance;
            }
        }

        public string LicenseEncrypted
        {
            get
            {
                // CreateSubKey opens the key and creates it when it is missing, so even this read
                // can create the key; a missing License value returns null.
                var reg = Registry.CurrentUser.CreateSubKey(PU_REGISTRY_FOLDER_PATH + LICENSE_REGISTRY_FOLDER_NAME);
                return (string)reg?.GetValue("License");
            }
        }

        public bool ChangeRegistryKey(LicenseType licenseType)
        {
            // The license string comes from LicenseManager for the given type, then takes the same
            // compare-and-write path as the string overload.
            var license = LicenseManager.Instance.GenerateLicense(licenseType);
            return ChangeRegistryKey(license);
        }

        public bool ChangeRegistryKey(string license)
        {
            // Writes only when the value differs from the stored one, so an unchanged license
            // returns false without touching the registry.
            return LicenseEncrypted != license && SetRegistryKey("License", license);
        }

        public bool SetIManageRegistryKey()
        {
            return SetRegistryKey(WORKAROUND_TEMPLATE_INSERTION, "true");
        }

        public bool RemoveIManageRegistryKey()
        {
            try
            {
                var reg = Registry.CurrentUser.CreateSubKey(PU_REGISTRY_FOLDER_PATH + LICENSE_REGISTRY_FOLDER_NAME);
                if (reg == null)
                    return false;
                // Passing false suppresses the exception for a value that does not exist, so
                // removing an absent flag still returns true.
                reg.DeleteValue(WORKAROUND_TEMPLATE_INSERTION, false);
                reg.Close();

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, nameof(RegistryManager));
                return false;
            }
        }

        private bool SetRegistryKey(string name, string value)
        {
            try
            {
                var reg = Registry.CurrentUser.CreateSubKey(PU_REGISTRY_FOLDER_PATH + LICENSE_REGISTRY_FOLDER_NAME);
                if (reg == null)
                {
                    LogHelper.Error("Cannot create registry key to store license.", nameof(RegistryManager));
                    return false;
                }
                reg.SetValue(name, value);
                reg.Close();

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, nameof(RegistryManager));
                return false;
            }
        }
    }
}
