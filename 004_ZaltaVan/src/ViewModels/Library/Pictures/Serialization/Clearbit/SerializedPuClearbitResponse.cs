/*
 * Adds nothing to SerializedPuPicturesResponse; it only gives that base its own type.
 */
namespace ZaltaVan.ViewModels.Library.Pictures.Serialization.Clearbit
{
    public class SerializedPuClearbitResponse : SerializedPuPicturesResponse
    {
        public SerializedPuClearbitResponse() : base()
        {

        }
    }
}
