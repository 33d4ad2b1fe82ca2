using System.Collections.Generic;

namespace ZaltaVan.ViewModels.Library.Pictures.Serialization.Freepik
{
    /// <summary>
    /// The generated images as the generation service returns them: each image in base64, and the
    /// settings the images were made with.
    /// </summary>
    public class SerializedLibraryFreepik
    {
        public List<SerializedImageFreepik> data { get; set; } = new List<SerializedImageFreepik>();
        public SerializedMetaFreepik meta { get; set; }
    }

    public class SerializedImageFreepik
    {
        public string base64 { get; set; }
    }

    public class SerializedMetaFreepik
    {
        public string prompt { get; set; }
        public long seed { get; set; }
        public SerializedMetaImageFreepik image { get; set; }
        public double guidance_scale { get; set; }
    }

    public class SerializedMetaImageFreepik
    {
        public string size { get; set; }
        public int width { get; set; }
        public int height { get; set; }
    }
}
