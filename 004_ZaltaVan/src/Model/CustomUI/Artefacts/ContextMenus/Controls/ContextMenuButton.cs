/*
 * Extends Button with a GetVisible callback, implementing ISupportGetVisible.
 */
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using System;

namespace ZaltaVan.Model.CustomUI.Artefacts.ContextMenus.Controls
{
    public class ContextMenuButton : Button, ISupportGetVisible
    {
        public Func<bool> GetVisible { get; set; }
    }
}
