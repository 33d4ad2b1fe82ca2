/*
 * Exposes the serialized shared libraries as a settable List of SerializedSharedLibraries entries.
 */
using ZaltaVan.Model.Serialization.SharedLibraries;
using System.Collections.Generic;

namespace ZaltaVan.Model.Serialization
{
    public interface ISerializedSharedLibraries
    {
        // ReSharper disable once InconsistentNaming
        List<SerializedSharedLibraries> SharedLibraries { get; set; }
    }
}
