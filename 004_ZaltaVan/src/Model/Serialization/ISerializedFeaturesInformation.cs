/*
 * Exposes the serialized Freepik information as a settable property.
 */
namespace ZaltaVan.Model.Serialization
{
    public interface ISerializedFeaturesInformation
    {
        SerializedFreepikInformation Freepik { get; set; }
    }
}
