/*
 * Publishes the keyboard shortcut groups shown in the Excel shortcuts window. Until Initialize
 * runs, the binding sees only an empty collection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Shortcuts;
using ZaltaVan.ViewModels;

namespace ZalbeVik.ViewModels
{
    /// <summary>
    /// Shortcut list for Excel: the common groups the base class builds, in the order they are shown.
    /// </summary>
    internal class ShortCutExcelViewModel : ShortCutViewModel
    {
        /// <summary>
        /// Starts empty, so bindings never see null before Initialize.
        /// </summary>
        private ObservableCollection<ShortcutGroup> _shortCutGroups = new ObservableCollection<ShortcutGroup>();

        protected override OfficeApplication OfficeApplication => OfficeApplication.Excel;

        public ObservableCollection<ShortcutGroup> ShortCutGroups
        {
            get => _shortCutGroups;
            set => SetProperty(nameof(ShortCutGroups), ref _shortCutGroups, value);
        }

        internal void Initialize()
        {
            // The whole collection is replaced through the setter, so one change notification is
            // raised. The order of this list is the display order.
            ShortCutGroups = new ObservableCollection<ShortcutGroup>(new List<ShortcutGroup>
            {
                FileManagementShortcuts(),
                CopyAndPasteShortcuts(),
                CancelAndRepeatShortcuts(),
                FormattingShortcuts(),
                SelectionShortcuts(),
                TextShortcuts(),
                NavigateInWindowsShortcuts()
            });
        }
    }
}
