using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Office;
using ZalbeVik.Model.UserSettings;
using PuCommon.Model.Helpers;
using PuTranslations.Properties;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using Excel = Microsoft.Office.Interop.Excel;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.Helpers
{
    /// <summary>
    /// Loads the user-defined-function XLL and its optional IntelliSense XLL that match the host's
    /// bitness, and removes their entries from the registry.
    /// </summary>
    class UdfHelper
    {
        #region private fields

        /// <summary>
        /// Set only after a complete successful load. If a load fails or returns early, the next
        /// call tries again.
        /// </summary>
        private static bool _isLoaded;

        #endregion

        #region internal methods

        /// <summary>
        /// Tries to load the UDF if not already loaded
        /// </summary>
        internal static void TryLoad(bool useIntellisense)
        {
            try
            {
                // Makes repeated calls cheap once loading has succeeded; a change to
                // useIntellisense after that point has no effect.
                if (_isLoaded)
                {
                    return;
                }
                LogHelper.Debug("Try load UDF");

                var assemblyDirectoryPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);

                if (assemblyDirectoryPath == null)
                {
                    LogHelper.Warning("Local path of executing assembly was not found");
                    return;
                }

                // An empty name when bitness is unknown makes the combined path the directory
                // itself, so File.Exists fails and Register only logs a warning.
                var udfXll = GetUdfXll();
                // Unregisters first so that a stale installation of the same file, and its
                // registry entry, are cleared before the add-in is installed again.
                Unregister(Path.Combine(assemblyDirectoryPath, udfXll));
                Register(Path.Combine(assemblyDirectoryPath, udfXll));

                // Register and unregister IntelliSense based on user setting

                // This also checks if the version of Excel supports IntelliSense (2013 and later)
                if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion < OfficeVersionType.Office2013)
                {
                    // Returns before _isLoaded is set, so on hosts older than Excel 2013 every
                    // call runs the unregister and register steps again.
                    return;
                }

                var udfIntellisenseXll = GetUdfIntellisenseXll();
                // The IntelliSense add-in is always unregistered, so turning the setting off
                // removes a previous installation.
                Unregister(Path.Combine(assemblyDirectoryPath, udfIntellisenseXll));
                if (useIntellisense)
                {
                    Register(Path.Combine(assemblyDirectoryPath, udfIntellisenseXll));
                }
                LogHelper.Debug("UDF loaded");

                _isLoaded = true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// Gets the name of the xll corresponding to the physical bits
        /// </summary>
        /// <returns>the name of the xll corresponding to the physical bits
        /// empty string if the physical bits has not been found</returns>
        internal static string GetUdfXll()
        {
            // Both file names depend only on the digit read by IsBitsVersion: 0 selects the 32-bit
            // file and 1 the 64-bit file.
            if (Is32BitsVersion())
            {
                LogHelper.Debug("Try load 32 bits version of UDF");
                return "DravaBex.xll";
            }
            
            if (Is64BitsVersion())
            {
                LogHelper.Debug("Try load 64 bits version of UDF");
                return "DravaBex64.xll";
            }
            
            LogHelper.Warning("Could not detect if Excel version is the 32 or a 64 bits. Therefore, the user defined functions have not been loaded.");
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the xll IntelliSense corresponding to the physical bits
        /// </summary>
        /// <returns>the name of the xll corresponding to the physical bits
        /// empty string if the physical bits has not been found</returns>
        internal static string GetUdfIntellisenseXll()
        {
            if (Is32BitsVersion())
            {
                LogHelper.Debug("Try load 32 bits version of intellisense UDF");
                return "DravaBex_IntelliSense.xll";
            }

            if (Is64BitsVersion())
            {
                LogHelper.Debug("Try load 64 bits version of intellisense UDF");
                return "DravaBex_IntelliSense64.xll";
            }

            LogHelper.Warning("Could not detect if Excel version is the 32 or a 64 bits. Therefore, the user defined functions have not been loaded.");
            return string.Empty;
        }

        /// <summary>
        /// Tries to unregister the add-in having the xll path <paramref name="xllPath"/> from the system registry.
        /// A workbook re-opening the same xll add-in may not consider it has a different add-in for example.
        /// </summary>
        internal static void RemoveUdfAddInFromRegistry(string xllPath)
        {
            try
            {
                LogHelper.Debug("Remove udf addin from registry with xll path: " + xllPath);
                // The Options key is versioned by the running host, for example
                // Office\16.0\Excel\Options for version 16.0.
                var keyName = $@"SOFTWARE\Microsoft\Office\{ConstantsExcel.Instance.Application.Version}\Excel\Options";
                var key = Registry.CurrentUser.OpenSubKey(keyName, writable: true);
                var valueNames = key?.GetValueNames();
                if (valueNames == null || valueNames.Length == 0)
                {
                    return;
                }

                foreach (var currentValueName in valueNames)
                {
                    // Only string values can hold an add-in path, so values of other kinds are
                    // skipped before the substring test.
                    if (key.GetValueKind(currentValueName) != RegistryValueKind.String)
                    {
                        continue;
                    }
                    var value = key.GetValue(currentValueName) as string;
                    // The match is a case-sensitive substring test, so the stored value may carry
                    // extra text such as options or quotes around the path.
                    if (string.IsNullOrEmpty(value) || !value.Contains(xllPath))
                    {
                        continue;
                    }
                    // Only the first value containing the path is deleted. Any further matching
                    // values stay in place.
                    key.DeleteValue(currentValueName);
                    return;
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Registers the XLL registered on <paramref name="xllPath"/>
        /// </summary>
        /// <param name="xllPath">the XLL path</param>
        private static void Register(string xllPath)
        {
            var eventsDisabled = false;
            Excel.AddIn addInToAdd = null;
            var addIns = ConstantsExcel.Instance.Application.AddIns;
            try
            {
                LogHelper.Debug("Register xll path: " + xllPath);
                
                if (File.Exists(xllPath))
                {
                    // second param is "Copy to library" that will add a copy to C:\Users\<username>\AppData\Roaming\Microsoft\AddIns folder the xll
                    addInToAdd = addIns.Add(xllPath, false);
                    
                    if (addInToAdd == null)
                    {
                        return;
                    }
                    // install the add-in
                    if (ConstantsExcel.Instance.Application.EnableEvents)
                    {
                        eventsDisabled = true;
                        ConstantsExcel.Instance.Application.EnableEvents = false;
                    }
                    // Setting false before true forces a real install even when the host already
                    // reports the add-in as installed.
                    addInToAdd.Installed = false;
                    addInToAdd.Installed = true;
                }
                else
                {
                    LogHelper.Warning($"UDF: {xllPath}. The xll file path does not exist.");
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
            finally
            {
                // Cleanup has its own try block so that a failure while restoring events or
                // releasing COM objects does not escape the method.
                try
                {
                    if (eventsDisabled)
                    {
                        ConstantsExcel.Instance.Application.EnableEvents = true;
                    }
                    if (addIns != null)
                    {
                        // Releases the AddIns collection and the added AddIn so that no COM
                        // references to the host stay alive.
                        Marshal.ReleaseComObject(addIns);
                    }
                    if (addInToAdd != null)
                    {
                        Marshal.ReleaseComObject(addInToAdd);
                    }
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        }

        /// <summary>
        /// Unregisters the XLL registered on <paramref name="xllPath"/>
        /// </summary>
        /// <param name="xllPath">the XLL path</param>
        private static void Unregister(string xllPath)
        {
            var eventsDisabled = false;
            try
            {
                LogHelper.Debug("Unregister xll path: " + xllPath);
                // Additional comparison needed with the path because there may be some add-ins having the same name but located elsewhere
                foreach (Excel.AddIn addIn in ConstantsExcel.Instance.Application.AddIns)
                {
                    // Matches on file name only, so an add-in with the same name in another folder
                    // is uninstalled as well. Only the first match is handled.
                    if (addIn.Name != Path.GetFileName(xllPath))
                    {
                        continue;
                    }

                    // avoid rise of event Events.AddIns_OnRemove(), otherwise user settings would be disabled
                    if (ConstantsExcel.Instance.Application.EnableEvents)
                    {
                        eventsDisabled = true;
                        ConstantsExcel.Instance.Application.EnableEvents = false;
                    }

                    LogHelper.Debug("Uninstalling addin: " + addIn.FullName);
                    addIn.Installed = false;
                    break;
                }

                // https://stackoverflow.com/questions/73846355/remove-add-in-via-registry-editor/73847188?noredirect=1#comment131720076_73847188
                RemoveUdfAddInFromRegistry(xllPath);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
            finally
            {
                try
                {
                    if (eventsDisabled)
                    {
                        ConstantsExcel.Instance.Application.EnableEvents = true;
                    }
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        }

        private static bool Is32BitsVersion()
        {
            return IsBitsVersion(false);
        }

        private static bool Is64BitsVersion()
        {
            return IsBitsVersion(true);
        }

        /// <summary>
        /// Reads the first character of the fourth dash-separated group of the product code and
        /// compares it with 0 for 32-bit or 1 for 64-bit. A missing product code counts as neither.
        /// </summary>
        private static bool IsBitsVersion(bool is64Bits)
        {
            const int positionChecksum = 3;
            var iIs64Bits = is64Bits ? 1 : 0;
            var productCode = ConstantsExcel.Instance.Application.ProductCode;
            if (string.IsNullOrEmpty(productCode))
            {
                return false;
            }
            // A product code with fewer than four groups, or a non-digit at that place, throws
            // here; callers inside TryLoad catch and log that exception.
            return Convert.ToInt32(productCode.Split('-')[positionChecksum][0].ToString()) == iIs64Bits;
        }
        
        public static void RemoveUdfIntellisenseAddInFromRegistry(string directoryName)
        {
            var udfIntellisenseXll = GetUdfIntellisenseXll();
            RemoveUdfAddInFromRegistry(Path.Combine(directoryName,udfIntellisenseXll));
        }
        #endregion
    }
}
