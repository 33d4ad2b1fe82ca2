// ***********************************************************************
// Assembly         : ZalbeVik
// Created          : 25-02-2019
// ***********************************************************************

using System;
using System.IO;
using System.Reflection;
using Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model
{
    /// <summary>
    ///     Class Events Excel
    /// </summary>
    internal partial class EventsExcel : OfficeEvents
    {
        /// <summary>
        /// Hooks Excel workbook and protected-view events into a lazily created singleton, and
        /// loads XLL user-defined function add-ins. When a workbook opens, LoadUdf picks a 32- or
        /// 64-bit XLL pair from Excel's product code, then unregisters and re-registers each file
        /// from the directory of the executing assembly. Register and Unregister both turn off
        /// Excel's EnableEvents, if it was on, while they change an add-in's Installed flag, and
        /// turn it back on in finally. Unregister also deletes the matching string value under the
        /// current user's Excel Options registry key. Protected-view activation and closing set the
        /// shared IsProtected flag and then call InvalidateControls.
        /// </summary>
        private static readonly object Lock = new object();

        /// <summary>
        /// Reached only through Instance, so the event subscription runs once for the singleton
        /// rather than once per caller.
        /// </summary>
        private EventsExcel()
        {
            SubscribeToExcelEvents();
        }

        /// <summary>
        ///     Gets the current instance for singleton.
        /// </summary>
        /// <value>The current singleton instance.</value>
        public static EventsExcel Instance
        {
            get
            {
                // The outer null test avoids taking the lock after creation; the inner test stops
                // two threads that both saw null from each building an instance and subscribing to
                // events twice.
                if (_instance == null)
                    lock (Lock)
                    {
                        if (_instance == null) _instance = new EventsExcel();
                    }

                return _instance;
            }
        }

        /// <summary>
        ///     Initializes the specified ribbon Temporary.
        /// </summary>
        /// <param name="ribbonTemp">The ribbon Temporary.</param>
        public override void Initialize(Microsoft.Office.Core.IRibbonUI ribbonTemp)
        {
            Ribbon = ribbonTemp;

            // The power-user tab is activated only when the debug flag is set and Office is 2010
            // or later.
            if (ConstantsForDebug.Instance.IS_IN_DEBUG && Constants.Instance.Application.OfficeVersion >= OFFICE_VERSION.office2010)
            {
                ActivatePowerUserTab();
            }
        }

        #region Events

        /// <summary>
        /// Every workbook open repeats the whole unregister and register cycle in LoadUdf.
        /// </summary>
        private void Application_WorkbookOpen(Workbook wb)
        {
            LoadUdf();
        }

        private void ApplicationOnWorkbookActivate(Workbook wb)
        {
            TryMajVersion();
        }

        /// <summary>
        ///     Loads the udf.
        /// </summary>
        public static void LoadUdf()
        {
            //Load UDF depending of excel bit / 32-64 Bits
            string xllFileDefault;
            string xllFileIntelliSense;
            var productCode = (Constants.Instance.Application as ApplicationExcel).Application_Excel.ProductCode;
            
            // The product code is split on '-' and the first character of its fourth segment
            // decides bitness: '0' selects the 32-bit files and '1' the 64-bit ones.
            if (!string.IsNullOrEmpty(productCode) && Convert.ToInt32(productCode.Split('-')[3][0].ToString()) == 0)
            {
                //32 bits
                xllFileDefault = "DravaBex.xll";
                xllFileIntelliSense = "DravaBex_IntelliSense.xll";
            }
            else if (!string.IsNullOrEmpty(productCode) && Convert.ToInt32(productCode.Split('-')[3][0].ToString()) == 1)
            {
                //64 bits
                xllFileDefault = "DravaBex64.xll";
                xllFileIntelliSense = "DravaBex_IntelliSense64.xll";
            }
            else
            {
                // An empty product code or any other digit ends here with a warning, and no add-in
                // is touched.
                LogHelper.Warning(
                    "Could not detect if Excel version is the 32 or a 64 bits. Therefore, the user defined functions have not been loaded.");
                return;
            }

            // Unregistering first uninstalls any add-in with the same file name and removes its
            // registry value, so Register then installs from a clean state. Paths come from the
            // running assembly's CodeBase URI, turned into a local directory.
            Unregister(Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath), xllFileDefault));
            Register(Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath), xllFileDefault));

            // The IntelliSense XLL goes through the same unregister and register pair, but only on
            // Office 2010 or later.
            if (Constants.Instance.Application.OfficeVersion >= OFFICE_VERSION.office2010)
            {
                //office 2010 and upper support IntelliSense UDF
                Unregister(Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath), xllFileIntelliSense));
                Register(Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath), xllFileIntelliSense));
            }
        }

        private void ProtectedViewWindowActivate(ProtectedViewWindow protectedViewWindow)
        {
            // The shared flag is set before InvalidateControls runs, so that call sees the new
            // protected state.
            Constants.Instance.Application.IsProtected = true;
            InvalidateControls();
        }

        private void ProtectedViewWindowBeforeClose(ProtectedViewWindow protectedViewWindow,
            XlProtectedViewCloseReason xlProtectedViewCloseReason,
            ref bool cancel)
        {
            Constants.Instance.Application.IsProtected = false;
            InvalidateControls();
        }

        private void ProtectedViewWindowBeforeEdit(ProtectedViewWindow protectedViewWindow, ref bool cancel)
        {
        }

        private void ProtectedViewWindowDeactivate(ProtectedViewWindow protectedViewWindow) { }

        private void ProtectedViewWindowOpen(ProtectedViewWindow protectedViewWindow) { }

        private void ApplicationOnWorkbookBeforeClose(Workbook wb, ref bool cancel)
        {
            // The closing workbook is still counted during BeforeClose, so a count of 1 means the
            // last open workbook is being closed.
            if (ThisAddIn.application.Workbooks.Count == 1)
            {
                OnLastFileClose();
            }

            // Forcing cancel to false means this handler never blocks the close.
            cancel = false;
        }
        #endregion

        #region UDF
        /// <summary>
        /// Registers the specified xll path.
        /// </summary>
        /// <param name="xllPath">The xll path.</param>
        private static void Register(string xllPath)
        {
            bool eventState = false;
            AddIn addIn = null;
            var app = ((ApplicationExcel)Constants.Instance.Application).Application_Excel;
            var addins = app.AddIns;
            try
            {
                if (File.Exists(xllPath))
                {
                    // Passing false for the copy argument registers the XLL from its current
                    // location instead of copying it.
                    addIn = addins.Add(xllPath, false);
                    if (addIn != null)
                    {
                        // Events are disabled only if they were on, and eventState records that,
                        // so finally restores exactly what was changed.
                        if (app.EnableEvents)
                        {
                            eventState = true;
                            app.EnableEvents = false;
                        }
                        
                        // Toggling Installed off and then on makes Excel load the XLL even when
                        // the add-in was already marked installed.
                        addIn.Installed = false;
                        addIn.Installed = true;
                    }
                }
                else
                {
                    LogHelper.Warning(string.Format("UDF: {0}. The xll file path does not exist.", xllPath));
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
            finally
            {
                if (eventState)
                {
                    app.EnableEvents = true;
                }

                // Both COM references are released in finally, so this happens whether
                // registration succeeded or threw.
                if (addins != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(addins);
                }
                if (addIn != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(addIn);
                }
            }
        }

        /// <summary>
        /// Unregisters the specified xll path.
        /// </summary>
        /// <param name="xllPath">The xll path.</param>
        private static void Unregister(string xllPath)
        {
            var app = ((ApplicationExcel)Constants.Instance.Application).Application_Excel;
            bool eventStat = false;
            try
            {
                //Check if an addin with the current name is installed, if it is uninstall it
                foreach (AddIn ai in app.AddIns)
                {
                    // Matching is by file name only, so a same-named XLL from another folder is
                    // uninstalled too; break stops after the first match.
                    if (ai.Name == Path.GetFileName(xllPath))
                    {
                        if (app.EnableEvents)
                        {
                            eventStat = true;
                            app.EnableEvents = false;
                        }
                        ai.Installed = false; break;
                    }
                }
                // The registry cleanup runs even when no loaded add-in matched the name.
                RemoveUdfAddInFromRegistry(xllPath);

            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
            finally
            {
                if (eventStat)
                {
                    app.EnableEvents = true;
                }
            }
        }

        /// <summary>
        /// Removes the UDF add in from registry.
        /// </summary>
        /// <param name="xllPath">The xll path.</param>
        public static void RemoveUdfAddInFromRegistry(string xllPath)
        {
            try
            {
                var app = ((ApplicationExcel)Constants.Instance.Application).Application_Excel;
                // For an app.Version of "16.0", this yields
                // SOFTWARE\Microsoft\Office\16.0\Excel\Options under HKEY_CURRENT_USER, opened for
                // writing.
                string officeVersion = string.Concat("SOFTWARE\\", @"Microsoft", "\\Office\\", app.Version, "\\Excel\\Options");

                var res = Registry.CurrentUser.OpenSubKey(officeVersion, true);
                var registryValues = res?.GetValueNames();
                 
                // A missing key gives null from OpenSubKey and then null values, so both a missing
                // key and an empty one return quietly.
                if (registryValues == null || registryValues.Length == 0)
                {
                    return;
                }

                //check all registry key OPEN
                foreach (string t in registryValues)
                {
                    // Only string values are read. The first one whose data contains the full
                    // xllPath is deleted and the method returns, so each call removes at most one
                    // value.
                    if (res.GetValueKind(t) == RegistryValueKind.String)
                    {
                        var registryValue = res.GetValue(t) as string;
                        if (!string.IsNullOrEmpty(registryValue) && registryValue.Contains(xllPath))
                        {
                            res.DeleteValue(t);
                            return;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }
        #endregion
    }
}
