/*
 * Immutable photo record built from a deserialized photo, keeping its Id, size, page link,
 * photographer and the set of size-specific image links. GetPictureUrl picks one link from that
 * set by the requested format.
 */
using System.ComponentModel;
using ZaltaVan.ViewModels.Library.Pictures.Serialization;

namespace ZaltaVan.ViewModels.Library.Pictures.Pexels
{
    /// <summary>
    /// Photo data from the stock-photo service (Pexels), with the URL of each size it offers.
    /// </summary>
    public class PexelsPicture
    {
        public PexelsPicture(int id, int width, int height, string url, string photographer, string photographerUrl, SerializedSrc src)
        {
            Id = id;
            Width = width;
            Height = height;
            Url = url;
            Photographer = photographer;
            PhotographerUrl = photographerUrl;
            // A null link set is replaced by an empty one, so GetPictureUrl can read its fields
            // without a null check.
            Src = src ?? new SerializedSrc();
        }

        public int Id { get; }

        public int Width { get; }

        public int Height { get; }

        public string Url { get; }

        public string Photographer { get; }

        public string PhotographerUrl { get; }

        public SerializedSrc Src { get; }

        /// <summary>
        /// Maps the serialized field names one to one onto the constructor; photo must not be null.
        /// </summary>
        public static PexelsPicture Create(SerializedPhoto photo)
        {
            return new PexelsPicture(photo.id, photo.width, photo.height, photo.url, photo.photographer, photo.photographer_url, photo.src);
        }

        /// <summary>
        /// The URL of the size the format names; a full slide takes the double-size picture.
        /// </summary>
        public string GetPictureUrl(PexelPhotoFormat format)
        {
            // Each format reads a single field, with no fallback to another size when that field
            // is empty.
            switch (format)
            {
                case PexelPhotoFormat.Original:
                    return Src.original;
                case PexelPhotoFormat.Large2X:
                case PexelPhotoFormat.FullSlide:
                    return Src.large2x;
                case PexelPhotoFormat.Large:
                    return Src.large;
                case PexelPhotoFormat.Medium:
                    return Src.medium;
                case PexelPhotoFormat.Small:
                    return Src.small;
                case PexelPhotoFormat.Portrait:
                    return Src.portrait;
                case PexelPhotoFormat.Square:
                    return Src.square;
                case PexelPhotoFormat.Landscape:
                    return Src.landscape;
                case PexelPhotoFormat.Tiny:
                    return Src.tiny;
                // A format value outside the listed cases throws InvalidEnumArgumentException
                // instead of returning a link.
                default:
                    throw new InvalidEnumArgumentException();
            }
        }
    }
}
