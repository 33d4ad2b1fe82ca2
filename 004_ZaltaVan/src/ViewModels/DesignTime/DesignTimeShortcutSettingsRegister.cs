using ZaltaVan.Model.UserSettings;
using System;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.ViewModels.DesignTime
{
    /// <summary>
    /// Design-time shortcut store with no behaviour. Every member throws NotImplementedException,
    /// so nothing rendered in the designer may call into it.
    /// </summary>
    internal class DesignTimeShortcutSettingsRegister : IShortcutSettingsRegister
    {
        /// <summary>
        /// Parameterless, so the designer can create it without any dependencies.
        /// </summary>
        public DesignTimeShortcutSettingsRegister()
        {}

        public bool ShortcutExists(PuKeys shortcut, out string commandId)
        {
            throw new NotImplementedException();
        }

        public PuKeys GetShortcut(string commandId)
        {
            throw new NotImplementedException();
        }

        public void SetShortcut(string commandId, PuKeys shortcut)
        {
            throw new NotImplementedException();
        }

        public void RemoveShortcut(string commandId)
        {
            throw new NotImplementedException();
        }

        public void SetDefaultShortcut(string commandId, PuKeys shortcut)
        {
            throw new NotImplementedException();
        }

        public PuKeys RestoreDefaultShortcut(string commandId)
        {
            throw new NotImplementedException();
        }

        public bool IsDefaultShortcutAssigned(string commandId)
        {
            throw new NotImplementedException();
        }       

        public bool IsDefaultShortcut(string commandId, string shortcut)
        {
            throw new NotImplementedException();
        }
    }
}
