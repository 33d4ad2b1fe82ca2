/*
 * Builds a CommandCenterViewModel from stub dependencies. Three of those stubs are nested here,
 * and the messenger and shortcut-register stubs come from other files in this folder. The nested
 * CommandBars, custom UI controls and user settings stubs hold no logic. Each method, indexer and
 * explicit interface property throws NotImplementedException, and each auto-property keeps its
 * default value (null, 0 or false) until something sets it. Any base-class code path that calls a
 * stub member, IsADuplicate or CreateNonEditableMsoAction fails with that exception. Reading a
 * plain auto-property does not throw.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.ViewModels.DesignTime.TaskPane;
using ZaltaVan.ViewModels.CommandCenter;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Interfaces.Services;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Core;
using stdole;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Library.Templates;
using ZaltaVan.Properties;

namespace ZaltaVan.ViewModels.DesignTime
{
	internal class DesignTimeCommandCenterViewModel : CommandCenterViewModel
	{
		/// <summary>
		/// Overridden to an empty id.
		/// </summary>
		protected override string LearnShortcutsButtonId { get; } = "";

		/// <summary>
		/// Seven dependencies are passed in base-constructor order. The updater is the real
		/// CustomUiUpdater type, not DesignTimeCustomUiUpdater.
		/// </summary>
		public DesignTimeCommandCenterViewModel()
			: base(	new DesignTimeCustomUiControls(),
					new DesignTimeCommandBars(),
					new CustomUiUpdater(), 
					new DesignTimeUserSettings(), 
					new DesignTimeShortcutSettingsRegister(), 
					new DesignTimeMessenger(), 
					new DesignTimeActionProvider())
		{
		}

		/// <summary>
		/// Throws for any control, so duplicate checks cannot run on this instance.
		/// </summary>
		protected override bool IsADuplicate(ControlBase controlBase)
		{
			throw new NotImplementedException();
		}
		/// <summary>
		/// Throws for any idMso and shortcut, so no non-editable MsoAction is ever produced here.
		/// </summary>
		protected override MsoAction CreateNonEditableMsoAction(string idMso, string keyboardShortcut)
		{
			throw new NotImplementedException();
		}
		/// <summary>
		/// Satisfies the Office CommandBars interface without touching Office. Data members are
		/// plain auto-properties, and every operation throws.
		/// </summary>
		class DesignTimeCommandBars : CommandBars
		{
			public void CommitRenderingTransaction(int hwnd)
			{
				throw new NotImplementedException();
			}

			#region CommandBars Members

			/// <summary>
			/// _CommandBars and _IMsoDispObj both declare Application and Creator, so each
			/// interface gets its own explicit implementation here. All four of them throw.
			/// </summary>
			object _CommandBars.Application
			{
				get { throw new NotImplementedException(); }
			}

			int _CommandBars.Creator
			{
				get { throw new NotImplementedException(); }
			}

			#endregion

			/// <summary>
			/// These get-only auto-properties have no initializer, so they stay null, 0 or false
			/// for the object's lifetime.
			/// </summary>
			public CommandBarControl ActionControl { get; }
			public CommandBar ActiveMenuBar { get; }
			public int Count { get; }
			public bool DisplayTooltips { get; set; }
			public bool DisplayKeysInTooltips { get; set; }
			/// <summary>
			/// Throws for any Index value, so looking up a bar by name or number always fails.
			/// </summary>
			public CommandBar this[object Index]
			{
				get { throw new NotImplementedException(); }
			}
			public bool LargeButtons { get; set; }
			public MsoMenuAnimation MenuAnimationStyle { get; set; }
			public object Parent { get; }
			public bool AdaptiveMenus { get; set; }
			public bool DisplayFonts { get; set; }
			public bool DisableCustomize { get; set; }
			public bool DisableAskAQuestionDropdown { get; set; }
			public int get_TmcGetName(int tmc, out string pbstrName)
			{
				throw new NotImplementedException();
			}

			public int get_IdsString(int ids, out string pbstrName)
			{
				throw new NotImplementedException();
			}

			#region _IMsoDispObj Members

			object _IMsoDispObj.Application
			{
				get { throw new NotImplementedException(); }
			}

			int _IMsoDispObj.Creator
			{
				get { throw new NotImplementedException(); }
			}

			#endregion

			#region _CommandBars Members

			public CommandBar Add(object Name = null, object Position = null, object MenuBar = null, object Temporary = null)
			{
				throw new NotImplementedException();
			}

			public CommandBarControl FindControl(object Type = null, object Id = null, object Tag = null, object Visible = null)
			{
				throw new NotImplementedException();
			}

			/// <summary>
			/// Enumerating through _CommandBars throws. The IEnumerable version below also throws,
			/// so a foreach over this object fails either way.
			/// </summary>
			IEnumerator _CommandBars.GetEnumerator()
			{
				throw new NotImplementedException();
			}

			public void ReleaseFocus()
			{
				throw new NotImplementedException();
			}

			public CommandBarControls FindControls(object Type = null, object Id = null, object Tag = null, object Visible = null)
			{
				throw new NotImplementedException();
			}

			public CommandBar AddEx(object TbidOrName = null, object Position = null, object MenuBar = null, object Temporary = null, object TbtrProtection = null)
			{
				throw new NotImplementedException();
			}

			public void ExecuteMso(string idMso)
			{
				throw new NotImplementedException();
			}

			public bool GetEnabledMso(string idMso)
			{
				throw new NotImplementedException();
			}

			public bool GetVisibleMso(string idMso)
			{
				throw new NotImplementedException();
			}

			public bool GetPressedMso(string idMso)
			{
				throw new NotImplementedException();
			}

			public string GetLabelMso(string idMso)
			{
				throw new NotImplementedException();
			}

			public string GetScreentipMso(string idMso)
			{
				throw new NotImplementedException();
			}

			public string GetSupertipMso(string idMso)
			{
				throw new NotImplementedException();
			}

			public IPictureDisp GetImageMso(string idMso, int Width, int Height)
			{
				throw new NotImplementedException();
			}
			
			#endregion

			#region _CommandBarsEvents_Event Members

			IEnumerator IEnumerable.GetEnumerator()
			{
				throw new NotImplementedException();
			}

			/// <summary>
			/// Field-like event that nothing in this class raises. Handlers can be attached but are
			/// never called.
			/// </summary>
			public event _CommandBarsEvents_OnUpdateEventHandler OnUpdate;

			#endregion
		}

		/// <summary>
		/// The three builder properties have no setter and no initializer, so they are always null.
		/// All three lookup methods throw.
		/// </summary>
		private class DesignTimeCustomUiControls : ICustomUiControls
		{
			public CustomUiControlsBuilder RibbonConstants { get; }
			public CustomUiControlsBuilder BackstageConstants { get; }
			public CustomUiControlsBuilder ContextMenuConstants { get; }

			public T GetCustomUiControl<T>(string controlId) where T : class, ISupportProperty
			{
				throw new NotImplementedException();
			}

			public ControlBase GetCustomUiControl(string controlId)
			{
				throw new NotImplementedException();
			}

			public string GetControlImageName(string buttonId)
			{
				throw new NotImplementedException();
			}
		}

		/// <summary>
		/// The methods throw. The properties are plain storage: CanShowNotificationsAtStartup is
		/// get-only and stays false, and the two template lists are null until assigned.
		/// </summary>
		private class DesignTimeUserSettings : IApplicationUserSettingsManager
		{
			#region ISerializableUserSettings

			public void Serialize()
			{
				throw new NotImplementedException();
			}

			#endregion ISerializableUserSettings
			#region IUserSettingsManager

			public List<IPuUserSetting> GetSettings<T>()
				where T : PuGeneric
			{
				throw new NotImplementedException();
			}

			public void ChangeDefaultPaneWidths(string languageCode)
			{
				throw new NotImplementedException();
			}
			#endregion
			#region IApplicationUserSettingsManager

			/// <summary>
			/// Throws, so code that must initialize settings before reading them cannot run against
			/// this stub.
			/// </summary>
			public void Initialize()
			{
				throw new NotImplementedException();
			}
			public bool CanShowNotificationsAtStartup { get; }
			public int TabExplorerHeight { get; set; }
			public int TaskPaneLibraryWidth { get; set; }
			public int TaskPaneMapsWidth { get; set; }
			public List<CategorizedTemplates> ConfiguredTemplatesLibraries { get; set; }
			public List<CategorizedTemplates> CompanyTemplatesLibraries { get; set; }
			public string LibraryTemplatesFavoriteCategory { get; set; }
			public bool DisabledCommandsAreHiddenInCommandCenter { get; set; }
			public bool IncludeMsoCommandsInCommandCenter { get; set; }
			public int CommandCenterWindowHeight { get; set; }
			#endregion
		}
	}
}
