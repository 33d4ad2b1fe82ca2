/*
 * Declares a shape subtype of SerializedSharedLibrary with no added members.
 */
namespace ZaltaVan.Model.Serialization.SharedLibraries
{
    public class SerializedSharedShape : SerializedSharedLibrary
    {
        public SerializedSharedShape()
        {
        }
    }
}
