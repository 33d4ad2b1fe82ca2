using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using ZaltaVan.Model;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Office;
using CalreNix.Model.FeatureUsages;
using CalreNix.Model.Helpers;
using CalreNix.Model.Interfaces;
using CalreNix.Model.Interfaces.Services;
using CalreNix.Model.Services;
using PuCommon.Model;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace CalreNix.Model
{
	partial class ApplicationWord : PuOfficeApplication, IDisposable, IApplicationWordProvider
	{
		private readonly EventsWord _eventsWord;
		private IFileTemplatesManager _fileTemplatesManager;
		private bool _disposedValue;

		public IApplicationWord Application_Word { get; }

		public ApplicationWord(WordServicesProviderManager serviceProvider, IApplicationWord applicationWord, ICustomUiUpdater customUiUpdater,
			ZaltaVan.Model.AddIn.IOfficeSynchronization officeSynchronization) : base(serviceProvider, customUiUpdater)
		{
			// Fails fast on a null provider before the provider is used to build the event
			// handler.
			PuContract.RequiresNotNull(PuContract.CheckParam(serviceProvider, nameof(serviceProvider)));
			Application_Word = applicationWord;
			_eventsWord = new EventsWord(serviceProvider, this, customUiUpdater, officeSynchronization);
		}

		public void Initialize(IFileTemplatesManager fileTemplatesManager)
		{
			// Must be called before add-in shutdown, which uses the manager without a null check.
			PuContract.RequiresNotNull(PuContract.CheckParam(fileTemplatesManager, nameof(fileTemplatesManager)));
			_fileTemplatesManager = fileTemplatesManager;
		}

		public override bool HasActiveOfficeObject
		{
			get
			{
				bool result;

				try
				{
					// Reading ActiveDocument throws a COMException when no document is open; this
					// is treated as no active document.
					result = ConstantsWord.Instance.Application?.ActiveDocument != null &&
							ConstantsWord.Instance.Application.Documents.Count != 0;
				}
				catch (COMException)
				{
					result = false;
				}

				return result;
			}
		}

		/// <summary>
		/// Short-circuits so the window check runs only when a document exists.
		/// </summary>
		public override bool ActiveOfficeObjectHasWindows => HasActiveOfficeObject && ConstantsWord.Instance.Application.ActiveDocument.HasDocumentWindow();

		public override OfficeApplication OfficeApplication => OfficeApplication.Word;

		public override IFeatureUsageKeys FeatureUsageKeys => new FeatureUsageKeysWord();

		public override string Name => "Word";

		public override double Width => Application_Word.Width;

		public override double Height => Application_Word.Height;

		public override double Top => Application_Word.Top;

		public override double Left => Application_Word.Left;

		public override WindowState WindowState => Application_Word.WindowState;

		public override int Hwnd => Application_Word.WindowHandle;

		public override bool IsVisible
		{
			get
			{
				try
				{
					// Any failure reading visibility, for example while the application is
					// shutting down, counts as not visible.
					return Application_Word.Visible;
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
					return Application_Word.ActiveWindow != null;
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
					// The interface language is read as an integer and cast; on failure the error
					// is logged and None is returned instead of throwing.
					return (MsoLanguageID)Application_Word.LanguageSettings.LanguageID[MsoAppLanguageID.msoLanguageIDUI];
				}
				catch (Exception ex)
				{
					LogHelper.Error(ex);
					return MsoLanguageID.msoLanguageIDNone;
				}
			}
		}

		protected override void AddInShutdown()
		{
			_fileTemplatesManager.OnAddInShutdown();
		}

		#region IDisposable

		public void Dispose()
		{
			// Guard makes repeated Dispose calls harmless; the Word wrapper is released only once.
			if (!_disposedValue)
			{
				Application_Word?.Dispose();

				_disposedValue = true;
			}
		}

		#endregion
	}
}
