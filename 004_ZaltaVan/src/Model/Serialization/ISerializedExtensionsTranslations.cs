/*
 * Exposes the serialized extension translations as a settable property.
 */
namespace ZaltaVan.Model.Serialization
{
    public interface ISerializedExtensionsTranslations
    {
        SerializedExtensionsTranslations ExtensionsTranslations { get; set; }
    }
}
