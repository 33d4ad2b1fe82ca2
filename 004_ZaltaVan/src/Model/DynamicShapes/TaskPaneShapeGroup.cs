using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.DynamicShapes
{
    /// <summary>
    /// What a task pane keeps on a generated shape group (maps, charts): the range it was drawn from
    /// and the add-in version that drew it. Joined from 005's older copy (ZalbeVik.Model.DynamicShapes).
    /// </summary>
    public class TaskPaneShapeGroup
    {
        public string RangeName { get; set; }

        public string Version { get; set; }

        /// <summary>
        /// A group read without a version gets the current add-in version, as the older copy stamped
        /// it at creation.
        /// </summary>
        public TaskPaneShapeGroup(IVersionManager versionManager, string rangeName, string version)
        {
            RangeName = rangeName;
            Version = version ?? versionManager?.CurrentVersion;
        }

        /// <summary>
        /// Throws if Version is null or is not in a parseable form.
        /// </summary>
        public System.Version GetVersion()
        {
            return System.Version.Parse(Version);
        }
    }
}
