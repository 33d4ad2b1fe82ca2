namespace ZaltaVan.ViewModels.Library.Pictures.Serialization.Unsplash
{
    /// <summary>
    /// One page of Unsplash search results, as the server passes it on.
    /// </summary>
    public class SerializedLibraryUnsplash
    {
        public int total { get; set; }
        public int page { get; set; }
        public int per_page { get; set; }
        public SerializedPhotoUnsplash[] results { get; set; }
    }

    public class SerializedPhotoUnsplash
    {
        public int width { get; set; }
        public int height { get; set; }
        public SerializedUserUnsplash User { get; set; }
        public SerializedUrlsUnsplash Urls { get; set; }
        public SerializedLinksUnsplash Links { get; set; }
    }

    /// <summary>
    /// The photographer.
    /// </summary>
    public class SerializedUserUnsplash
    {
        public string name { get; set; }
        public string username { get; set; }
    }

    /// <summary>
    /// The URL of each size of the photo.
    /// </summary>
    public class SerializedUrlsUnsplash
    {
        public string raw { get; set; }
        public string full { get; set; }
        public string regular { get; set; }
        public string small { get; set; }
        public string thumb { get; set; }
        public string small_s3 { get; set; }
    }

    /// <summary>
    /// The link to call when the photo is downloaded.
    /// </summary>
    public class SerializedLinksUnsplash
    {
        public string download_location { get; set; }
    }
}
