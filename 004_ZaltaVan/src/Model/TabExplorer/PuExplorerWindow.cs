/*
 * Represents a file explorer window in the tab explorer, keyed by its window handle and shown by
 * folder name.
 */
using ZaltaVan.ViewModels.TabExplorer;
using System;
using System.IO;

namespace ZaltaVan.Model.TabExplorer
{
    public class PuExplorerWindow : PuOfficeObjectViewModel
    {
        public PuExplorerWindow(IntPtr hwnd)
        {
            Hwnd = hwnd;
        }

        public override string DisplayName
        {
            get
            {
                // Shows only the last path segment, so Name 'C:\Work\Reports' gives 'Reports'. If
                // Name cannot be parsed as a path, the raw Name is shown instead.
                try
                {
                    DirectoryInfo directory = new DirectoryInfo(Name);
                    return directory.Name;
                }
                catch (Exception)
                {
                    return Name;
                }
            }
        }

        public IntPtr Hwnd { get; }

        public override PuOfficeType OfficeType => PuOfficeType.Explorer;
    }
}
