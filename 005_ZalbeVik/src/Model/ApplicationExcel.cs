/*
 * Adapts an injected Excel application wrapper to the shared office-application base class.
 * Geometry, window state, handle, visibility and UI language come from the wrapper; the handle,
 * visibility, active-window and language reads turn failures into defaults instead of throwing.
 * Event wiring lives in an EventsExcel object built in the constructor, so ActivateEvents and
 * DeactivateEvents only forward to it. On add-in shutdown the worksheet-function add-ins are
 * removed from the registry. Dispose releases the wrapper once.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;
using ZalbeVik.Model.FeatureUsages;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Interfaces;
using ZalbeVik.Model.UserSettings;
using PuCommon.Model.Helpers;
using WindowState = System.Windows.WindowState;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model
{
    internal partial class ApplicationExcel : PuOfficeApplication, IDisposable, IApplicationExcelProvider
    {
        /// <summary>
        /// Created once in the constructor around this instance, and the only target of the
        /// activate and deactivate calls.
        /// </summary>
        private readonly EventsExcel _eventsExcel;

        /// <summary>
        /// Set by the first Dispose call so that later calls skip disposing the wrapper again.
        /// </summary>
        private bool _disposedValue;

        public IApplicationExcel Application_Excel { get; }

        #region Constructors

        public ApplicationExcel(IPuServiceProvider serviceProvider,
            IApplicationExcel applicationExcel,
            ICustomUiUpdater customUiUpdater,
            IOfficeSynchronization officeSynchronization)
            : base(serviceProvider, customUiUpdater)
        {
            Application_Excel = applicationExcel;
            // Application_Excel is assigned first, so it is already set if EventsExcel reads it
            // back from this during construction.
            _eventsExcel = new EventsExcel(this, customUiUpdater, officeSynchronization, serviceProvider);
        }

        #endregion

        #region Override properties

        public override bool HasActiveOfficeObject
        {
            get
            {
                try
                {
                    // Reads through the ConstantsExcel singleton, not Application_Excel. Both an
                    // active workbook and a non-empty Workbooks collection are required; a COM
                    // failure counts as no workbook.
                    return ConstantsExcel.Instance.Application.ActiveWorkbook != null &&
                           ConstantsExcel.Instance.Application.Workbooks.Count != 0;
                }
                catch (COMException)
                {
                    return false;
                }
            }
        }

        public override bool ActiveOfficeObjectHasWindows =>
            HasActiveOfficeObject && ConstantsExcel.Instance.Application.ActiveWorkbook.Windows.Count != 0;

        public override OfficeApplication OfficeApplication =>
            OfficeApplication.Excel;

        /// <summary>
        /// Each read builds a new FeatureUsageKeysExcel instance.
        /// </summary>
        public override IFeatureUsageKeys FeatureUsageKeys => new FeatureUsageKeysExcel();
        public override string Name => "Excel";
        public override double Width => Application_Excel.Width;
        public override double Height => Application_Excel.Height;
        public override double Top => Application_Excel.Top;
        public override double Left => Application_Excel.Left;
        public override WindowState WindowState => Application_Excel.WindowState;

        public override int Hwnd
        {
            get
            {
                try
                {
                    // Any exception, COM or not, yields 0 here.
                    return Application_Excel.WindowHandle;
                }
                catch
                {
                    return 0;
                }
            }
        }

        public override bool IsVisible
        {
            get
            {
                try
                {
                    // As with Hwnd, every exception maps to false.
                    return Application_Excel.Visible;
                }
                catch
                {
                    return false;
                }
            }
        }

        public override bool HasActiveWindow
        {
            get
            {
                try
                {
                    // Unlike Hwnd and IsVisible, only COMException is caught; other exceptions
                    // reach the caller.
                    return Application_Excel.ActiveWindow != null;
                }
                catch (COMException)
                {
                    return false;
                }
            }
        }

        public override bool CanRibbonBeEnabled => HasActiveOfficeObject;

        public override MsoLanguageID ActiveLanguageId
        {
            get
            {
                try
                {
                    // Reads the UI language id from Excel's language settings and casts it to
                    // MsoLanguageID; on any failure the error is logged and msoLanguageIDNone is
                    // returned.
                    return (MsoLanguageID) Application_Excel.LanguageSettings.LanguageID[MsoAppLanguageID.msoLanguageIDUI];
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                    return MsoLanguageID.msoLanguageIDNone;
                }
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Both methods hand this instance to EventsExcel; nothing here records whether events are
        /// currently active.
        /// </summary>
        public void DeactivateEvents()
        {
            _eventsExcel.DeactivateEvents(this);
        }

        public void ActivateEvents()
        {
            _eventsExcel.ActivateEvents(this);
        }

        public void Dispose()
        {
            // The null-conditional call also tolerates a null wrapper.
            if (!_disposedValue)
            {
                Application_Excel?.Dispose();
                _disposedValue = true;
            }
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Removes the worksheet functions' add-in (and its IntelliSense add-in) from the registry,
        /// so no function keeps running in the Excel process.
        /// </summary>
        protected override void AddInShutdown()
        {
            try
            {
                var fileName = UdfHelper.GetUdfXll();
                // CodeBase is a URI string, so it goes through Uri.LocalPath to get a file-system
                // path before its directory is taken.
                var assemblyDirectoryPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
                // GetDirectoryName returns null for a root path; then nothing is removed and only
                // a warning is logged.
                if (assemblyDirectoryPath == null)
                {
                    LogHelper.Warning("Local path of executing assembly was not found");
                    return;
                }

                // The XLL entry is removed by full path: the file name from UdfHelper joined to
                // the assembly directory.
                UdfHelper.RemoveUdfAddInFromRegistry(Path.Combine(assemblyDirectoryPath, fileName));

                // The IntelliSense add-in is removed only when the user setting enables
                // IntelliSense, and it is identified by directory rather than by file.
                if (ServiceProvider.GetService<IUserSettingsManagerExcel>().ShouldUseIntellisense)
                {
                    UdfHelper.RemoveUdfIntellisenseAddInFromRegistry(assemblyDirectoryPath);
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged and swallowed, so a failed removal never propagates out of
                // AddInShutdown.
                LogHelper.Error(e);
            }
        }

        #endregion
    }
}
