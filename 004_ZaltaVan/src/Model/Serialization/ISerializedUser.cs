/*
 * Exposes the serialized user as a settable property.
 */
namespace ZaltaVan.Model.Serialization
{
    public interface ISerializedUser
    {
        SerializedUser User { get; set; }
    }
}
