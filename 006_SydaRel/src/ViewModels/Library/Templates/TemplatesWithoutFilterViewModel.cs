/*
 * A library filter view model for templates, with two constructors. One builds its own
 * TemplatesSettings with no headers and the name "Default". The other passes supplied settings and
 * handlers on unchanged.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Library.Filters;
using SydaRel.Model.Library.Filters;
using SydaRel.Model.UserSettings;

namespace SydaRel.ViewModels.Library.Templates
{
    internal class TemplatesWithoutFilterViewModel : LibraryFilterViewModel
    {
        /// <summary>
        /// All three handlers passed to the base are null.
        /// </summary>
        public TemplatesWithoutFilterViewModel(IUserSettingsManagerPpt settingsPpt) : base(new TemplatesSettings(new Dictionary<string, Header>(), "Default", settingsPpt), null, null, null)
        { }

        public TemplatesWithoutFilterViewModel(FilterableLibrarySettings filterableLibrarySettings, EventHandler onFilteringOpen, EventHandler onFilteringClose, EventHandler onSortingClose) : base(filterableLibrarySettings, onFilteringOpen, onFilteringClose, onSortingClose)
        { }
    }
}
