using System.Collections.Generic;
using ZaltaVan.Model.Serialization;

namespace PuCommon.Model.Versions.Office.PU
{
    /// <summary>
    /// This add-in's version and the update target the server names.
    /// </summary>
    public interface IVersionManager
    {
        string CurrentVersion { get; }
        string DisplayVersion { get; }
        bool HasSerializedVersions { get; }
        List<SerializedVersion> SerializedVersions { get; set; }
        bool ShouldForceUpdates { get; set; }
        string TargetVersion { get; set; }
        string TargetVersionUrl { get; set; }
        string TargetVersionMd5 { get; set; }
    }
}
