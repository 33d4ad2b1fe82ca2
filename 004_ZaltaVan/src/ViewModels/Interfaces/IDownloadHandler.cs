/*
 * Internal contract for handlers linked through SetNext, each exposing an awaitable Download
 * taking a DownloadFileContext.
 */
using System.Threading.Tasks;

namespace ZaltaVan.ViewModels.Interfaces
{
    interface IDownloadHandler
    {
        void SetNext(IDownloadHandler next);
        Task Download(Managers.DownloadFileContext context);
    }
}
