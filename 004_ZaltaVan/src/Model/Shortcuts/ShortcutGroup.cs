/*
 * Names a group of shortcuts; the constructor starts an empty list that callers fill, and the list
 * can also be replaced.
 */
using System.Collections.Generic;

namespace ZaltaVan.Model.Shortcuts
{
    public class ShortcutGroup
    {
        public ShortcutGroup(string title)
        {
            Title = title;
            Shortcuts = new List<Shortcut>();
        }

        public string Title { get; set; }

        public List<Shortcut> Shortcuts { get; set; }
    }
}
