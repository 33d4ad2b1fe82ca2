/*
 * Answers questions about the current selection: IsMap checks whether it is a single group shape
 * carrying a fixed name, and HasShapeIcon asks the ShapeIconsManager singleton for selected icons.
 * One lazily created instance is shared through double-checked locking.
 */
using CalreNix.Model.Library.Icons;
using Office = Microsoft.Office.Interop.Word;

namespace CalreNix.Model.Managers
{
    partial class ContextualShapesManager
    {
        private ContextualShapesManager()
        {
            return;
        }

        private static readonly object Lock = new object();
        private static volatile ContextualShapesManager _instance;

        public static ContextualShapesManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new ContextualShapesManager();
                        }
                    }
                }
                return _instance;
            }
        }

        internal bool IsMap()
        {
            // HasOneGroupShape is checked first; when it returns false, sel is not read and the
            // result is false.
            if (!HasOneGroupShape(out var sel))
            {
                return false;
            }
            // The comparison is exact and case-sensitive, because string == compares ordinally.
            return sel.Name == "POWER_USER_DATA_MAP";
        }

        internal bool HasShapeIcon()
        {
            // True as soon as at least one selected shape icon is reported.
            return ShapeIconsManager.Instance.GetSelectedShapeIcons().Count > 0;
        }
    }
}
