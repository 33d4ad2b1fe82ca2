/*
 * A context-menu element built on Menu that adds only a GetVisible callback, which stays null
 * until a caller assigns it.
 */
using System;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.CustomUI.Controls;

namespace ZaltaVan.Model.CustomUI.Artifacts.ContextMenus
{
    public class ContextMenuMenu : Menu, ISupportGetVisible, ISupportProperty
    {
        public ContextMenuMenu()
        {
        }

        public Func<bool> GetVisible { get; set; }
    }
}
