/*
 * A plain data holder that pairs a version string with its changelog and a critical flag.
 */
namespace ZaltaVan.Model.Serialization;

public class SerializedVersion
{
    public string Version { get; set; }
    public string Changelog { get; set; }

    public bool IsCriticalVersion { get; set; }
}
