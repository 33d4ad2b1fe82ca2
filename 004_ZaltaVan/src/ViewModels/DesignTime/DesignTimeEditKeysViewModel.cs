/*
 * Builds the key-editing view model around a fake action, with null as the second argument, plus
 * the shortcut-register and messenger stubs. The nested action accepts every key combination and
 * always reports "Alt+X" as both its shortcut and its invariant shortcut. It reports itself as
 * editable and not auto-restored. Its Execute, Modify and Remove methods do nothing.
 */
using System.Windows.Input;
using ZaltaVan.ViewModels.CommandCenter;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.ViewModels.DesignTime
{
	internal class DesignTimeEditKeysViewModel : EditKeysViewModel
	{
		public DesignTimeEditKeysViewModel()
			:base(new DesignTimePuAction(), null, new DesignTimeShortcutSettingsRegister(), new DesignTimeMessenger())
		{
		}

		private class DesignTimePuAction : IPuAction
		{
			/// <summary>
			/// Returns true for every modifier and key pair, so no combination is rejected.
			/// </summary>
			public bool AcceptKeys(ModifierKeys keyModifier, Key key)
			{
				return true;
			}

			public void Execute(object argument)
			{
			}

			public string GetKeyboardShortcut()
			{
				return "Alt+X";
			}

			public string GetKeyboardShortcutInvariant()
			{
				return "Alt+X";
			}

			public string GetHelpLink()
			{
				return "http://wwww.google.com";
			}

			public bool IsKeysEditable
			{
				get { return true; }
			}

			public string Name
			{
				get { return "Test Command"; }
			}

			/// <summary>
			/// Ignores newKeys, so after a modification GetKeyboardShortcut still returns "Alt+X".
			/// </summary>
			public void ModifyKeyboardShortcut(PuKeys newKeys)
			{
			}

			/// <summary>
			/// Does nothing, so the shortcut is still reported after removal.
			/// </summary>
			public void RemoveKeyboardShortcut()
			{
			}

			public bool IsDefaultKeysAutoRestored
			{
				get { return false; }
			}
		}
	}
}
