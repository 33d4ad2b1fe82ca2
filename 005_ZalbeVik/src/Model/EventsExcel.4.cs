using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Interfaces;
using PuCommon.Model.Helpers;
using Excel = Microsoft.Office.Interop.Excel;
using LogHelper = PuCommon.Model.Logging.LogHelper;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model
{
    /// <summary>
    /// Defines the application events.
    /// </summary>
    internal partial class EventsExcel 
        : OfficeEvents, IEventsExcel
    {
        #region Private Instance Helpers.

        /// <summary>
        /// Default constructor.
        /// </summary>
        private EventsExcel()
        {
            // Excel event handlers are subscribed when the single instance is created, so the
            // first Instance read wires up all the handlers below.
            SubscribeToExcelEvents();
        }

        #endregion

        #region Singleton

        /// <summary>
        /// Lock.
        /// </summary>
        /// 
        private static readonly object Lock;

        /// <summary>
        /// Static constructor.
        /// </summary>
        static EventsExcel()
        {
            Lock = new object();
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>
        /// The instance.
        /// </value>
        public static IEventsExcel Instance
        {
            get
            {
                // This uses double-checked locking, so only one instance is created even when the
                // first reads race; later reads skip taking the lock.
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new EventsExcel();
                        }
                    }
                }
                return _instance;
            }
        }

        #endregion
        #region Properties

        /// <summary>
        /// Gets a value indicating whether [should open tab explorer at startup].
        /// </summary>
        /// <value>
        /// <c>true</c> if [should open tab explorer at startup]; otherwise, <c>false</c>.
        /// </value>
        /// 
        public override bool ShouldOpenTabExplorerAtStartup => ConstantsExcel.Instance.UserSettingsManager.OpenTabExplorerAtStartup;

        /// <summary>
        /// Gets a value indicating whether [should open library at startup].
        /// </summary>
        /// <value>
        /// <c>true</c> if [should open library at startup]; otherwise, <c>false</c>.
        /// </value>
        /// 
        public override bool ShouldOpenLibraryAtStartup => ConstantsExcel.Instance.UserSettingsManager.OpenTaskPaneLibraryAtStartup;
        #endregion

        /// <summary>
        /// Initialize the add-in.
        /// </summary>
        /// <param name="ribbonTemp">Ribbon temp.</param>
        public override void Initialize(IRibbonUI ribbonTemp)
        {
            // The ribbon must be stored before ActivatePowerUserTab runs, because activating the
            // tab uses it.
            Ribbon = ribbonTemp;

            // if we are in debugging then open our ribbon
            if (ConstantsForDebug.Instance.IS_IN_DEBUG)
            {
                ActivatePowerUserTab(true);
            }
        }

        #region Interface Methodes

        /// <summary>
        /// Method used to wait for office to be fully loaded.
        /// </summary>
        void IOfficeEvents.WaitForOfficeToBeFullyLoaded()
        {
            // The explicit interface members only forward to the base class, which exposes its
            // behaviour through IEventsExcel.
            base.WaitForOfficeToBeFullyLoaded();
        }

        /// <summary>
        /// Invalidate the ribbon.
        /// </summary>
        void IOfficeEvents.InvalidateRibbon()
        {
            base.InvalidateRibbon();
        }

        /// <summary>
        /// Tries to update PowerUser version.
        /// </summary>
        void IOfficeEvents.TryUpdateVersion()
        {
            base.TryUpdateVersion();
        }

        /// <summary>
        /// Invalidates the controls.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        void IOfficeEvents.InvalidateControls<T>()
        {
            base.InvalidateControls<T>();
        }

        /// <summary>
        /// Invalidates the control.
        /// </summary>
        /// <param name="controlId">The control identifier.</param>
        void IOfficeEvents.InvalidateControl(string controlId)
        {
            base.InvalidateControl(controlId);
        }

        /// <summary>
        /// Activates the power user tab.
        /// </summary>
        /// <param name="isPowerUserDefaultTab">if set to <c>true</c> [is power user default tab].</param>
        void IOfficeEvents.ActivatePowerUserTab(bool isPowerUserDefaultTab)
        {
            base.ActivatePowerUserTab(isPowerUserDefaultTab);
        }

        void IOfficeEvents.TryOpenTabExplorer()
        {
            base.TryOpenTabExplorer();
        }

        void IOfficeEvents.TryOpenLibrary()
        {
            base.TryOpenLibrary();
        }

        #endregion 

        #region Events

        /// <summary>
        /// Application_SheetSelectionChange.
        /// </summary>
        /// <param name="sh">The sh.</param>
        /// <param name="target">The target.</param>
        private void Application_SheetSelectionChange(object sh, Range target)
        {
            try
            {
                // Any selection change counts as a sign that the add-in is ready. Errors are
                // logged so that a handler failure never reaches Excel.
                SetInitializedIfNeeded();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// Application_WorkbookOpen.
        /// </summary>
        /// <param name="wb">The wb.</param>
        /// 
        private void Application_WorkbookOpen(Workbook wb)
        {

        }

        /// <summary>
        /// Applications the on workbook activate.
        /// </summary>
        /// <param name="wb">The wb.</param>
        private void ApplicationOnWorkbookActivate(Workbook wb)
        {
            try
            {
                // Loading is attempted on every workbook activation, not only the first one;
                // failures are logged.
                UdfHelper.TryLoad();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// Protected VIew window was activated.
        /// </summary>
        /// <param name="protectedViewWindow"></param>
        private void ProtectedViewWindowActivate(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                // The flag is set before the controls are invalidated, so the ribbon refresh reads
                // the new protected state.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
                InvalidateControls();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// Protected View window Before closed.
        /// </summary>
        /// <param name="protectedViewWindow"></param>
        /// <param name="xlProtectedViewCloseReason"></param>
        /// <param name="cancel"></param>
        private void ProtectedViewWindowBeforeClose(ProtectedViewWindow protectedViewWindow, XlProtectedViewCloseReason xlProtectedViewCloseReason, ref bool cancel)
        {
            try
            {
                // Closing a protected view window clears the flag and refreshes the ribbon,
                // mirroring activation.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = false;
                InvalidateControls();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// Protected View window before edit.
        /// </summary>
        /// <param name="protectedViewWindow"></param>
        /// <param name="cancel"></param>
        private void ProtectedViewWindowBeforeEdit(ProtectedViewWindow protectedViewWindow, ref bool cancel)
        {
            try
            {
                // This sets the flag to true but does not invalidate the controls and does not
                // touch cancel, so editing goes ahead.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// Protected View window Deactivate.
        /// </summary>
        /// <param name="protectedViewWindow"></param>
        private void ProtectedViewWindowDeactivate(ProtectedViewWindow protectedViewWindow)
        {
        }

        /// <summary>
        /// Protected View Window opened.
        /// </summary>
        /// <param name="protectedViewWindow"></param>
        private void ProtectedViewWindowOpen(ProtectedViewWindow protectedViewWindow)
        {
            
        }

        /// <summary>
        /// Applications the on workbook before close.
        /// </summary>
        /// <param name="wb">The wb.</param>
        /// <param name="cancel">The cancel.</param>
        private void ApplicationOnWorkbookBeforeClose(Workbook wb, ref bool cancel)
        {
            try
            {
                // A count of 1 means the workbook being closed is the last open one. Cancel is
                // never set, so the close is never blocked here, even if a later handler cancels
                // it.
                if (ConstantsExcel.Instance.Application.Workbooks.Count == 1)
                {
                    OnLastFileClose();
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
