/*
 * Contacts a given download location link; no result is returned.
 */
namespace ZaltaVan.Model.Interfaces {
    public interface IUnsplashDownloadLocationLink {
        void ContactDownloadLink(string downloadLink);
    }
}
