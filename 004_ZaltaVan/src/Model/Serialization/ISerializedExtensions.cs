/*
 * Exposes the serialized extension list as a settable property.
 */
using System.Collections.Generic;

namespace ZaltaVan.Model.Serialization
{
    public interface ISerializedExtensions
    {
        List<SerializedExtension> Extensions { get; set; }
    }
}
