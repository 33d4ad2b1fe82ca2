/*
 * One call that contacts a given download link.
 */
namespace ZaltaVan.Model.Library.Pictures.Unsplash
{
    public interface IUnsplashDownloadLocationLink
    {
        void ContactDownloadLink(string downloadLink);
    }
}
