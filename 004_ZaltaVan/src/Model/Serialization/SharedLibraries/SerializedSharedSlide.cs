/*
 * A slide entry in a shared library, carrying only the inherited path, name and date.
 */
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization.SharedLibraries
{
    [PuSerializable]
    public class SerializedSharedSlide : SerializedSharedLibrary
    {
        public SerializedSharedSlide()
        {
        }
    }
}
