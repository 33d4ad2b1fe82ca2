/*
 * Wraps an Excel application object so the shared office-application base can read its window
 * geometry, visibility, UI language and active-workbook state. Most getters turn COM failures into
 * false, zero or a "none" language instead of throwing. The constructor stores the wrapped
 * application and builds the events object, which ActivateEvents and DeactivateEvents switch on
 * and off by passing this instance back to it. Dispose releases the wrapped application once. On
 * add-in shutdown the UDF add-in entries are cleared from the registry, and failures there are
 * logged without stopping the shutdown.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.UserSettings;
using ZalbeVik.Model.FeatureUsages;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Interfaces;
using ZalbeVik.Model.UserSettings;
using ZaltaVan.Model.Interfaces.Services;
using PuCommon.Model.Helpers;
using Application = ZaltaVan.Model.PuOfficeApplication;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model
{
	class ApplicationExcel : Application, IApplicationExcelProvider, IDisposable
	{
		#region constructors

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="serviceProvider"></param>
		/// <param name="applicationExcel">the wrapped application</param>
		/// <param name="customUiUpdater">custom UI updater interface</param>
		/// <param name="officeSynchronization">the synchronization class for this office document</param>
		public ApplicationExcel(IPuServiceProvider serviceProvider, IApplicationExcel applicationExcel, ICustomUiUpdater customUiUpdater, IOfficeSynchronization officeSynchronization) : base(serviceProvider, customUiUpdater)
		{
			Application_Excel = applicationExcel;
			// The events object is handed this instance plus the UI updater, synchronization and
			// service provider, so it must be built after Application_Excel is set.
			_eventsExcel = new EventsExcel(this, customUiUpdater, officeSynchronization, serviceProvider);
		}

		#endregion

		#region public properties

		public override bool HasActiveOfficeObject
		{
			get
			{
				try
				{
					// The && short-circuits, so Workbooks is only counted once ActiveWorkbook is
					// non-null. Only COMException is turned into false; other exceptions still
					// propagate.
					return ConstantsExcel.Instance.Application.ActiveWorkbook != null && ConstantsExcel.Instance.Application.Workbooks.Count > 0;
				}
				catch (COMException)
				{
					return false;
				}
			}
		}

		/// <summary>
		/// HasActiveOfficeObject runs first, so ActiveWorkbook is known to be non-null before its
		/// Windows collection is read.
		/// </summary>
		public override bool ActiveOfficeObjectHasWindows => HasActiveOfficeObject && ConstantsExcel.Instance.Application.ActiveWorkbook.Windows.Count > 0;

		/// <inheritdoc cref="Application.OfficeApplication"/>
		public override OfficeApplication OfficeApplication => OfficeApplication.Excel;

        public override IFeatureUsageKeys FeatureUsageKeys => new FeatureUsageKeysExcel();

		public override string Name => "Excel";

		public override double Width => Application_Excel.Width;

		public override double Height => Application_Excel.Height;

		public override double Top => Application_Excel.Top;

		public override double Left => Application_Excel.Left;

		public override WindowState WindowState => Application_Excel.WindowState;

		/// <inheritdoc cref="Application.Hwnd"/>
		public override int Hwnd
		{
			get
			{
				try
				{
					// Any failure reading the handle yields 0, which callers receive in place of a
					// real window handle.
					return Application_Excel.WindowHandle;
				}
				catch
				{
					return 0;
				}
			}
		}

		/// <inheritdoc cref="Application.IsVisible"/>
		public override bool IsVisible
		{
			get
			{
				try
				{
					// avoid COM exception here
					// here, Visible can throw a COMException if the workbook is closed in an external .exe call 
					// that is not tracked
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
					return Application_Excel.ActiveWindow != null;
				}
				catch (COMException)
				{
					return false;
				}
			}
		}

		public override bool CanRibbonBeEnabled => HasActiveOfficeObject;

		/// <summary>
		/// Gets the language ID used in this application.
		/// If an error occurs <see cref="Microsoft.Office.Core.MsoLanguageID.msoLanguageIDNone"/> is returned
		/// </summary>
		public override Microsoft.Office.Core.MsoLanguageID ActiveLanguageId
		{
			get
			{
				try
				{
					// The UI language entry comes back as an int and is cast to the Office
					// language enum. Any failure is logged and msoLanguageIDNone is returned.
					return (Microsoft.Office.Core.MsoLanguageID)Application_Excel.LanguageSettings.LanguageID[Microsoft.Office.Core.MsoAppLanguageID.msoLanguageIDUI];
				}
				catch (Exception e)
				{
					LogHelper.Error(e);
					return Microsoft.Office.Core.MsoLanguageID.msoLanguageIDNone;
				}
			}
		}

		#endregion

		#region public methods

		/// <summary>
		/// Deactivates the events
		/// </summary>
		public void DeactivateEvents()
		{
			_eventsExcel.DeactivateEvents(this);
		}

		/// <summary>
		/// Activates the events
		/// </summary>
		public void ActivateEvents()
		{
			_eventsExcel.ActivateEvents(this);
		}

        public void Dispose()
        {
	        // The flag makes repeated Dispose calls no-ops, so the wrapped application is disposed
	        // at most once.
	        if (_disposedValue)
		        return;

	        ((IDisposable)Application_Excel)?.Dispose();
	        _disposedValue = true;
        }
        #endregion

        #region event handlers

        /// <inheritdoc cref="Application.AddInShutdown"/>
        protected override void AddInShutdown()
		{
			try
			{
				// The xll name depends on whether Excel is 32 or 64 bits, which UdfHelper reads
				// from the Excel product code.
				var fileName = UdfHelper.GetUdfXll();
				// CodeBase is a URI, so it is converted to a local file path before its directory
				// is taken. That directory is where UdfHelper.TryLoad also looks for the xll
				// files.
				var assemblyDirectoryPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
				if (assemblyDirectoryPath == null)
				{
					LogHelper.Warning("Local path of executing assembly was not found");
					return;
				}

				// avoid UDF functions still running within Excel processes
				// https://stackoverflow.com/questions/73846355/remove-add-in-via-registry-editor/73847188?noredirect=1#comment131720076_73847188
				UdfHelper.RemoveUdfAddInFromRegistry(Path.Combine(assemblyDirectoryPath, fileName));
				
				// UDF intellisense
				if (ServiceProvider.GetService<IUserSettingsManagerExcel>().ShouldUseIntellisense)
				{
					// The IntelliSense xll name is resolved inside the helper. Its registry entry
					// is only removed when the user setting enables IntelliSense.
					UdfHelper.RemoveUdfIntellisenseAddInFromRegistry(assemblyDirectoryPath);
				}
			}
			catch (Exception e)
			{
				// Any failure is logged and swallowed so the rest of the add-in shutdown still
				// runs.
				LogHelper.Error(e);
			}
		}

		#endregion
	}
}
