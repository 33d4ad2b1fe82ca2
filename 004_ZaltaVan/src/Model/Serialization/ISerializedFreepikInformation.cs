/*
 * Exposes a settable integer count of Freepik credits.
 */
namespace ZaltaVan.Model.Serialization
{
    public interface ISerializedFreepikInformation
    {
        int Credits { get; set; }
    }
}
