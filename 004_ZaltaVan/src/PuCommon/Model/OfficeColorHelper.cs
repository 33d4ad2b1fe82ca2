using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;

namespace PuCommon.Model
{
    /// <summary>
    /// The colours of the Office document in use: its theme's colours, and the theme locked while
    /// the add-in recolours shapes. Each Office application gives its own.
    /// </summary>
    public abstract class OfficeColorHelper : ColorHelper
    {
        public abstract PuColor ThemeColorBackground1 { get; }
        public abstract PuColor ThemeColorText1 { get; }
        public abstract PuColor ThemeColorBackground2 { get; }
        public abstract PuColor ThemeColorText2 { get; }
        public abstract PuColor ThemeColorAccent1 { get; }
        public abstract PuColor ThemeColorAccent2 { get; }
        public abstract PuColor ThemeColorAccent3 { get; }
        public abstract PuColor ThemeColorAccent4 { get; }
        public abstract PuColor ThemeColorAccent5 { get; }
        public abstract PuColor ThemeColorAccent6 { get; }

        public abstract void LockTheme();

        public abstract void UnLockTheme();
    }
}
