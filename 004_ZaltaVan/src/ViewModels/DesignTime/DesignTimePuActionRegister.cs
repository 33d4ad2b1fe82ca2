/*
 * An action register that stores nothing. RegisterAction and UnregisterAction are no-ops, so
 * IsRegistered is always false and GetActions is always empty. Shortcut-settings changes are
 * ignored.
 */
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.ViewModels.DesignTime
{
	internal class DesignTimePuActionRegister : IPuActionRegister
	{
		public void RegisterAction(string id, IPuAction action)
		{
		}

		public void UnregisterAction(string id)
		{
		}

		/// <summary>
		/// Nothing is kept, so no action is ever found.
		/// </summary>
		public IPuAction GetAction(string id)
		{
			return null;
		}

		public bool IsRegistered(string id)
		{
			// Returns false for any id, including ids passed to RegisterAction.
			return false;
		}

		public IEnumerable<IPuAction> GetActions()
		{
			// Returns an empty sequence rather than null, so callers can enumerate the result
			// directly.
			return Enumerable.Empty<IPuAction>();
		}

		public void ShortcutSettingsRegisterChanged(IShortcutSettingsRegister shortcutSettingsRegister)
		{
		}
	}
}
