/*
 * Holds the details of one Unsplash photo, built from a deserialized search result, and chooses
 * which of its size URLs to download for a requested format.
 */
using System.ComponentModel;
using ZaltaVan.ViewModels.Library.Pictures.Serialization.Unsplash;

namespace ZaltaVan.ViewModels.Library.Pictures.Unsplash
{
    public class UnsplashPicture
    {
        public UnsplashPicture(string photographer, string username, int width, int height, string raw, string full, string regular,
            string small, string thumb, string smallS3, string downloadLocation)
        {
            Photographer = photographer;
            // The profile link is the username placed between a fixed profile prefix and a fixed
            // referral query string. A null username gives an empty segment.
            PhotographerUrl = "https://unsplash.com/@" + username + "?utm_source=YOUR_UNSPLASH_APP_NAME&utm_medium=referral";
            Width = width;
            Height = height;
            Raw = raw;
            Full = full;
            Regular = regular;
            Small = small;
            Thumb = thumb;
            SmallS3 = smallS3;
            DownloadLocation = downloadLocation;
        }

        public string Photographer { get; set; }

        public string PhotographerUrl { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public string Raw { get; set; }

        public string Full { get; set; }

        public string Regular { get; set; }

        public string Small { get; set; }

        public string Thumb { get; set; }

        public string SmallS3 { get; set; }

        public string DownloadLocation { get; set; }

        public static UnsplashPicture Create(SerializedPhotoUnsplash photo)
        {
            // Reads the nested user, URL and link objects without null checks, so a result missing
            // any of them throws here.
            return new UnsplashPicture(photo.User.name, photo.User.username, photo.width, photo.height, photo.Urls.raw, photo.Urls.full,
                photo.Urls.regular, photo.Urls.small, photo.Urls.thumb, photo.Urls.small_s3, photo.Links.download_location);
        }

        public string GetPictureUrl(PuUnsplashPhotoFormat puUnsplashPhotoFormat)
        {
            string pictureUrl;
            // Each size falls back to the next larger one when its URL is null or whitespace.
            // Small uses Thumb, then Medium; Medium uses Small, then Large; Large uses Regular,
            // then Full. For example, with Thumb and Small blank, Small returns Regular. FullSlide
            // returns Regular without any fallback, and the chain ends at Large, so the recursion
            // stops.
            switch (puUnsplashPhotoFormat)
            {
                case PuUnsplashPhotoFormat.Large:
                    pictureUrl = Regular;
                    if (string.IsNullOrWhiteSpace(pictureUrl))
                        pictureUrl = Full;
                    break;
                case PuUnsplashPhotoFormat.Medium:
                    pictureUrl = Small;
                    if (string.IsNullOrWhiteSpace(pictureUrl))
                        pictureUrl = GetPictureUrl(PuUnsplashPhotoFormat.Large);
                    break;
                case PuUnsplashPhotoFormat.Small:
                    pictureUrl = Thumb;
                    if (string.IsNullOrWhiteSpace(pictureUrl))
                        pictureUrl = GetPictureUrl(PuUnsplashPhotoFormat.Medium);
                    break;
                case PuUnsplashPhotoFormat.FullSlide:
                    pictureUrl = Regular;
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
            return pictureUrl;
        }
    }
}
