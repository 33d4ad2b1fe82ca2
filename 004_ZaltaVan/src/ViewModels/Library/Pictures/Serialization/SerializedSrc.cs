/*
 * Holds one string for each image variant of a photo, nine in all, from original and large2x down
 * to tiny.
 */
namespace ZaltaVan.ViewModels.Library.Pictures.Serialization
{
    public class SerializedSrc
    {
        public string original { get; set; }
        public string large2x { get; set; }
        public string large { get; set; }
        public string medium { get; set; }
        public string small { get; set; }
        public string portrait { get; set; }
        public string square { get; set; }
        public string landscape { get; set; }
        public string tiny { get; set; }
    }
}
