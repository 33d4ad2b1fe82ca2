/*
 * Data shapes for a paged photo listing: the page number, page size, total count and next-page
 * link, and for each photo its id, size, url, photographer and image sources.
 */
namespace ZaltaVan.ViewModels.Library.Pictures.Serialization
{
    public class SerializedLibrary
    {
        public int total_results { get; set; }
        public int page { get; set; }
        public int per_page { get; set; }
        public SerializedPhoto[] photos { get; set; }
        public string next_page { get; set; }
    }

    public class SerializedPhoto
    {
        public int id { get; set; }
        public int width { get; set; }
        public int height { get; set; }
        public string url { get; set; }
        public string photographer { get; set; }
        public string photographer_url { get; set; }
        public SerializedSrc src { get; set; }
    }
}
