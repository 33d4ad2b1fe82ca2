/*
 * Builds the keyboard shortcut reference that a view binds to. It provides four fixed groups:
 * formatting, general editing, slide show and file explorer. Each group is a titled list of key
 * and description pairs. ShortCutGroups starts empty and is filled only when Initialize is called.
 * Initialize replaces the whole collection through SetProperty, so a bound view is notified once
 * and sees every group together. Calling Initialize again rebuilds fresh groups rather than adding
 * duplicates.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ZaltaVan.Model.Shortcuts;
using ZaltaVan.ViewModels.Common;

namespace SydaRel.ViewModels
{
    internal class ShortCutViewModel : MainViewModel
    {
        // Fields
        private ObservableCollection<ShortcutGroup> _shortCutGroups = 
            new ObservableCollection<ShortcutGroup>();

        // Properties
        public ObservableCollection<ShortcutGroup> ShortCutGroups 
        {
            get { return _shortCutGroups; }
            // SetProperty takes the property expression to name the property in the change
            // notification, then stores the value in the field.
            set { SetProperty(() => ShortCutGroups, ref _shortCutGroups, value); }
        }

        // Initialize
        internal void Initialize() 
        {
            // Replacing the collection, rather than adding groups one at a time, raises a single
            // property-changed notification for the whole set.
            ShortCutGroups = new ObservableCollection<ShortcutGroup>( GetShortcutGroups() );
        }

        // Methods
        private List<ShortcutGroup> GetShortcutGroups()
        {
            // The order of this list is the order in which the groups appear.
            return new List<ShortcutGroup>()
            {
                GetFormatingShortcuts(),
                GetUsefulShortcuts(),
                GetSlideShowShortcuts(),
                GetExplorerShortcuts()
            };
        }

        private ShortcutGroup GetFormatingShortcuts()
        {
            // The nested initializer calls Add on the existing Shortcuts collection rather than
            // assigning a new one, so ShortcutGroup must create that collection itself.
            return new ShortcutGroup("Formatting shortcuts")
            {
                Shortcuts = 
                {
                    new Shortcut("CTRL+B", "Bold"),
                    new Shortcut("CTRL+U", "Underline"),
                    new Shortcut("CTRL+I", "Italic"),
                    new Shortcut("CTRL+SHIFT+\" + \"", "Superscript"),
                    new Shortcut("CTRL+SHIFT+C", "Copy selection format"),
                    new Shortcut("CTRL+SHIFT+V", "Paste copied format"),
                    new Shortcut("SHIFT+F3", "Change letter case")
                }
            };
        }

        private ShortcutGroup GetUsefulShortcuts()
        {
            return new ShortcutGroup("Useful shortcuts in ppt")
            {
                Shortcuts = 
                {
                    new Shortcut("CTRL+F", "Find"),
                    new Shortcut("CTRL+H", "Replace"),
                    new Shortcut("CTRL+A", "Select all"),
                    new Shortcut("F4", "Repeat last action"),
                    new Shortcut("SHIFT+F10", "Contextual menu (=right click)"),
                    new Shortcut("CTRL+M", "Insert new slide"),
                    new Shortcut("CTRL+N", "New presentation"),
                    new Shortcut("SHIFT+Arrows", "Resize selected shapes"),
                    new Shortcut("CTRL+G", "Group shapes"),
                    new Shortcut("CTRL+SHIFT+G", "Ungroup shapes"),
                    new Shortcut("CTRL+SHIFT+Up/Down Arrows", "Move items up or down in a bulleted or numbered list")
                }
            };

        }

        private ShortcutGroup GetSlideShowShortcuts()
        {
            return new ShortcutGroup("Slide show shortcuts in ppt")
            {
                Shortcuts = 
                {
                    new Shortcut("F5", "Launch slide show"),
                    new Shortcut("SHIFT+F5", "Launch slide show from current slide"),
                    new Shortcut("B", "In slide show mode, this will turn the screen black"),
                    new Shortcut("G", "In slide show mode, show all slides as miniatures")
                }
            };
        }

        private ShortcutGroup GetExplorerShortcuts()
        {
            // The key strings in this group use spaces around "+", unlike the other groups, and
            // each string is shown exactly as written.
            return new ShortcutGroup("Explorer shortcuts")
            {
                Shortcuts = 
                {
                    new Shortcut("CTRL + C", "Copy"),
                    new Shortcut("CTRL + V", "Paste"),
                    new Shortcut("CTRL + X", "Cut"),
                    new Shortcut("CTRL + D", "Duplicate"),
                    new Shortcut("CTRL + Z", "Cancel"),
                    new Shortcut("CTRL + Y", "Cancel cancellation"),
                    new Shortcut("CTRL + S", "Save"),
                    new Shortcut("F12", "Save as"),
                    new Shortcut("Windows+D", "Go to desktop"),
                    new Shortcut("Windows+E", "Open Computer"),
                    new Shortcut("Alt+Left Arrow", "Move to previous folder"),
                    new Shortcut("Alt+Up Arrow", "Move to parent folder"),
                    new Shortcut("CTRL+T", "Open new tab"),
                    new Shortcut("CTRL+W", "Close current tab"),
                    new Shortcut("CLTR+SHIFT+T", "Re-open the last closed tab"),
                    new Shortcut("Alt+F4", "Close current program")
                }
            };
        }
    }
}
