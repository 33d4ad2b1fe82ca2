/*
 * Declares a context-menu menu type that adds a visibility callback to Menu, plus an empty
 * artefact type deriving from PuArtefact.
 */
using System;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Helpers;

namespace ZaltaVan.Model.CustomUI.Artefacts.ContextMenus
{
    public class ContextMenuMenu : Menu, ISupportGetVisible, ISupportProperty, ISupportGetEnabled
    {
        /// <summary>
        /// No default is given, so GetVisible is null until a caller assigns it.
        /// </summary>
        public Func<bool> GetVisible { get; set; }
    }

    public class ContextMenusArtefact : PuArtefact
    { }
}
