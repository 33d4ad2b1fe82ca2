/*
 * Declares a picture subtype of SerializedSharedLibrary with no added members.
 */
namespace ZaltaVan.Model.Serialization.SharedLibraries
{
    public class SerializedSharedPicture : SerializedSharedLibrary
    {
        public SerializedSharedPicture()
        {
        }
    }
}
