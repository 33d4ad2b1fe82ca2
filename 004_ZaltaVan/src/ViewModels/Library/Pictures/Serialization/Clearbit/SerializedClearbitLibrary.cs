/*
 * Gives one deserialized logo entry. ClearbitLogo.Create reads its lower-case domain, logo and
 * name properties.
 */
using ZaltaVan.ViewModels.Library.Pictures.Serialization;

namespace ZaltaVan.ViewModels.Library.Pictures.Serialization.Clearbit
{
    public class SerializedClearbitLibrary
    {
        public SerializedClearbitLibrary()
        {

        }

        public string domain { get; set; }
        public string logo { get; set; }
        public string name { get; set; }
    }
}
