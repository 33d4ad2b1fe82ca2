/*
 * Wraps the serialized features information in one settable property.
 */
namespace ZaltaVan.Model.Serialization
{
    public interface ISerializedFeaturesInformationNode
    {
        // ReSharper disable once InconsistentNaming
        SerializedFeaturesInformation FeaturesInformation { get; set; }
    }
}
