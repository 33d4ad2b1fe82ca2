/*
 * Obtains PowerPoint, Excel and Word application COM objects and wraps them in the program's
 * interfaces. For each application, a get-active method asks COM for an already running instance
 * by ProgID and turns any failure into null. A get-or-create method falls back to starting a new
 * instance from the same ProgID when none is running. For Excel, the ole32 imports at the end let
 * the code walk the Running Object Table and collect the Excel instances that have a workbook
 * registered there. That walk is used to find a workbook by its path or the first visible
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Contracts;
using PuTranslations.Properties;
using PuOfficeComWrapper.Ppt;

namespace ZaltaVan.Model.Office
{
    public static class OfficeApplicationHandlerFactory
    {
        #region Constants

        /// <summary>
        /// Each ProgID is used both to look up the registered COM class and to find a running
        /// instance.
        /// </summary>
        private const string POWER_POINT_APPLICATION = "PowerPoint.Application";
        private const string EXCEL_APPLICATION = "Excel.Application";
        private const string WORD_APPLICATION = "Word.Application";

        #endregion

        #region 'power-point.application'

        public static IPptApplication CreateApplicationPpt(Microsoft.Office.Interop.PowerPoint.Application application)
        {
            // A null interop object is rejected by the contract check before any wrapper is built.
            PuContract.RequiresNotNull(PuContract.CheckParam(application, nameof(application)));

            return new PptApplicationWrapper(application);
        }

        /// <summary>
        /// Reuses a running PowerPoint when one exists; otherwise it starts a new one, which throws
        /// if it cannot.
        /// </summary>
        public static IPptApplication GetOrCreateApplicationPpt()
        {
            IPptApplication applicationPpt = GetActivePowerPointApplication();

            if (applicationPpt != null)
            {
                return applicationPpt;
            }

            return CreateApplicationPpt();
        }

        public static IPptApplication CreateApplicationPpt()
        {
            // Type.GetTypeFromProgID returns null when the ProgID is not registered, and
            // Activator.CreateInstance then throws. If the object is not the PowerPoint interop
            // type, the as cast yields null and the translated exception below is thrown.
            Microsoft.Office.Interop.PowerPoint.Application application = Activator.CreateInstance(Type.GetTypeFromProgID(POWER_POINT_APPLICATION)) as Microsoft.Office.Interop.PowerPoint.Application;

            if (application != null)
            {
                return CreateApplicationPpt(application);
            }

            throw new Exception(Translations.CANNOT_OPEN_A_POWERPOINT_PRESENTATION);
        }

        public static IPptApplication GetActivePowerPointApplication()
        {
            try
            {
                // Marshal.GetActiveObject throws when no instance is registered as active. The
                // catch turns that, and any other failure, into a null result.
                Microsoft.Office.Interop.PowerPoint.Application application = Marshal.GetActiveObject(POWER_POINT_APPLICATION) as Microsoft.Office.Interop.PowerPoint.Application;

                return application != null ? CreateApplicationPpt(application) : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        #region 'Excel.Application'

        public static IApplicationExcel GetOrCreateExcelApplication()
        {
            IApplicationExcel applicationExcel = GetActiveExcelApplication();

            if (applicationExcel != null)
            {
                return applicationExcel;
            }

            // A new instance started here is hidden, has macros forced off and opens no workbook,
            // unlike the public overload's defaults.
            return CreateApplicationExcel(false, false, false);
        }

        public static IApplicationExcel CreateApplicationExcel(Microsoft.Office.Interop.Excel.Application application)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(application, nameof(application)));

            return new ExcelApplicationWrapper(application);
        }

        /// <summary>
        /// With the defaults, the new instance is visible, keeps macros enabled and opens no
        /// workbook unless addNewWorkbook is true.
        /// </summary>
        public static IApplicationExcel CreateApplicationExcel(bool addNewWorkbook, bool macrosEnabled = true, bool isVisible = true)
        {
            Type type = Type.GetTypeFromProgID(EXCEL_APPLICATION);
            Microsoft.Office.Interop.Excel.Application application;

            try
            {
                application = Activator.CreateInstance(type) as Microsoft.Office.Interop.Excel.Application;
            }
            catch (InvalidCastException)
            {
                // Only an InvalidCastException from the first attempt leads here. The retry
                // creates the class from this fixed CLSID and uses a hard cast, so a wrong type
                // now throws instead of yielding null.
                Guid clsid = new Guid("{00024500-0000-0000-C000-000000000046}");
                application = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(clsid));
            }

            if (application != null)
            {
                if (!macrosEnabled)
                {
                    // Set right after creation, before any workbook is opened, so macros in files
                    // opened by this instance do not run.
                    application.AutomationSecurity = Microsoft.Office.Core.MsoAutomationSecurity.msoAutomationSecurityForceDisable;
                }

                IApplicationExcel applicationExcel = CreateApplicationExcel(application);

                applicationExcel.Visible = isVisible;

                if (addNewWorkbook)
                {
                    // The new workbook is created for its side effect; the returned wrapper is
                    // discarded.
                    IWorkbookExcel unused = applicationExcel.AddNewWorkbook();
                }

                return applicationExcel;
            }

            throw new Exception(Translations.CANNOT_OPEN_AN_EXCEL_WORKBOOK);
        }

        /// <summary>
        /// Lazy iterator: the ROT is walked only as the caller enumerates it, and iteration stops
        /// when the caller stops. An Excel instance with no workbook in the ROT is never found. An
        /// instance with several registered workbooks is yielded once per workbook, each time as a
        /// new wrapper.
        /// </summary>
        public static IEnumerable<IApplicationExcel> GetExcelApplications()
        {
            GetRunningObjectTable(0, out System.Runtime.InteropServices.ComTypes.IRunningObjectTable rot);

            rot.EnumRunning(out System.Runtime.InteropServices.ComTypes.IEnumMoniker rotEnum);

            // A zero pointer is passed for the fetched count, so the loop relies on Next returning
            // 0 to mean one moniker was written into the array.
            IntPtr fetched = new IntPtr();
            System.Runtime.InteropServices.ComTypes.IMoniker[] monikers = new System.Runtime.InteropServices.ComTypes.IMoniker[1];

            // One bind context is created up front and reused to bind every moniker.
            int hr = CreateBindCtx(0, out System.Runtime.InteropServices.ComTypes.IBindCtx ctx);

            while (rotEnum.Next(1, monikers, fetched) == 0)
            {
                Microsoft.Office.Interop.Excel.Application excelApplicationFromMoniker = null;

                try
                {
                    Guid IID_IDispatch = new Guid("{00020400-0000-0000-C000-000000000046}");

                    // Objects that fail to bind, or that are not Excel workbooks, are skipped. A
                    // bind exception continues with the next moniker.
                    monikers[0].BindToObject(ctx, null, ref IID_IDispatch, out object oComp);

                    if (oComp is Microsoft.Office.Interop.Excel.Workbook workbook)
                    {
                        excelApplicationFromMoniker = workbook.Application;
                    }
                }
                catch
                {
                    continue;
                }

                if (excelApplicationFromMoniker != null)
                {
                    yield return CreateApplicationExcel(excelApplicationFromMoniker);
                }
            }
        }

        public static IApplicationExcel GetActiveExcelApplication()
        {
            try
            {
                Microsoft.Office.Interop.Excel.Application application = Marshal.GetActiveObject(EXCEL_APPLICATION) as Microsoft.Office.Interop.Excel.Application;

                return application != null ? CreateApplicationExcel(application) : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static IApplicationExcel GetFirstExcelApplication()
        {
            IEnumerable<IApplicationExcel> applicationExcels = GetExcelApplications();

            // Because the enumeration is lazy, the ROT walk stops at the first visible instance.
            // The result is null when no instance is visible.
            return applicationExcels.FirstOrDefault(a => a.Visible);
        }

        /// <summary>
        /// Finds a workbook open at that path (compared without case) in any running Excel.
        /// </summary>
        public static bool TryGetOpenedWorkbook(string filePath, out IApplicationExcel excelApplication, out IWorkbookExcel workbook)
        {
            // Paths are compared as plain strings with case ignored and no normalization. The
            // first match across all instances wins, so a relative path or a different separator
            // style does not match.
            foreach (var application in GetExcelApplications())
            {
                foreach (var openedWorkbook in application.Workbooks)
                {
                    if (string.Equals(openedWorkbook.FullName, filePath, StringComparison.OrdinalIgnoreCase))
                    {
                        excelApplication = application;
                        workbook = openedWorkbook;
                        return true;
                    }
                }
            }

            // Both out values are set to null when no open workbook matches.
            excelApplication = null;
            workbook = null;
            return false;
        }

        #endregion

        #region 'word.application'

        public static IApplicationWord CreateApplicationWord(Microsoft.Office.Interop.Word.Application application)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(application, nameof(application)));

            return new WordApplicationWrapper(application);
        }

        /// <summary>
        /// Same get-then-create pattern as PowerPoint. Here the creation step is inline, so no
        /// public create-new method exists for Word.
        /// </summary>
        public static IApplicationWord GetOrCreateApplicationWord()
        {
            IApplicationWord applicationWord = GetActiveWordApplication();

            if (applicationWord != null)
            {
                return applicationWord;
            }

            Microsoft.Office.Interop.Word.Application application = Activator.CreateInstance(Type.GetTypeFromProgID(WORD_APPLICATION)) as Microsoft.Office.Interop.Word.Application;

            if (application != null)
            {
                return CreateApplicationWord(application);
            }

            throw new Exception(Translations.CANNOT_OPEN_A_WORD_PRESENTATION);
        }

        internal static IApplicationWord GetActiveWordApplication()
        {
            try
            {
                // Any failure to reach a running Word, including none being active, returns null
                // rather than throwing.
                Microsoft.Office.Interop.Word.Application app = Marshal.GetActiveObject(WORD_APPLICATION) as Microsoft.Office.Interop.Word.Application;

                return app != null ? CreateApplicationWord(app) : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        #region Interop with C++ code

        /// <summary>
        /// Native ole32 entry points for the ROT walk. Both reserved arguments are passed as zero
        /// by the callers above.
        /// </summary>
        [DllImport ("ole32.dll")]
        private static extern int CreateBindCtx (uint reserved, out System.Runtime.InteropServices.ComTypes.IBindCtx bindCtx);

        [DllImport ("ole32.dll")]
        public static extern void GetRunningObjectTable (int reserved, out System.Runtime.InteropServices.ComTypes.IRunningObjectTable rot);

        #endregion
    }
}
