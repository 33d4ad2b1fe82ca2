/*
 * A context-menu button whose constructors chain, so every instance gets the fixed OnAction
 * string. The fuller constructors add an id, a localized label read on each GetLabel call, a fixed
 * image and, optionally, an action to run.
 */
using System;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Actions;
using PuCommon.Model.Localization;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls
{
    public class ContextMenuButton : Button, ISupportGetVisible
    {
        #region Constructor
        public ContextMenuButton()
        {
            OnAction = A.G.V(26840);
        }

        public ContextMenuButton(string id, ILocalizedString localizedLabel, string imageName)
            : this()
        {
            Id = id;
            GetLabel = localizedLabel.GetString;
            GetImage = () => imageName;
        }

        public ContextMenuButton(string id, ILocalizedString localizedLabel, string imageName, IPuAction action)
            : this(id, localizedLabel, imageName)
        {
            // Each time the button runs, the action is executed with a null argument.
            ExecuteAction = () =>
            {
                action.Execute(null);
            };
        }
        #endregion

        /// <summary>
        /// Stays null unless a caller sets it.
        /// </summary>
        public Func<bool> GetVisible { get; set; }
    }
}
