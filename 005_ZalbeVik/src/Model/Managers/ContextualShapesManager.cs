using ZalbeVik.Model.Library.Icons;

namespace ZalbeVik.Model.Managers
{
    /// <summary>
    /// Class featuring some methods related to the contextual shapes.
    /// A contextual shape is a window displaying actions available on specific shapes type e.g. custome icons
    /// Contextual ranges rely on some conditions to ensure that opening will be possible and relevant
    /// e.g. an object needs to be selected
    /// </summary>
    class ContextualShapesManager
    {
        // Thread-safe Singleton implementation
        private static readonly object Lock = new object();

        /// <summary>
        /// Volatile makes sure that a reader outside the lock sees a fully constructed instance
        /// once the field is non-null.
        /// </summary>
        private static volatile ContextualShapesManager _instance;

        private ContextualShapesManager() { }

        public static ContextualShapesManager Instance
        {
            get
            {
                // Double-checked locking: the first check skips the lock after creation, and the
                // second one stops two threads that both passed the first check from each creating
                // an instance.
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

        /// <summary>
        /// True when at least one selected shape is one of the managed icons; false on an empty
        /// selection.
        /// </summary>
        internal bool HasShapeIcon()
        {
            return ShapeIconsManager.Instance.GetSelectedShapeIcons().Count > 0;
        }
    }
}
