/*
 * Handlers can be linked with SetNext; Download works on a DownloadFileContext and returns an
 * awaitable Task.
 */
using System.Threading.Tasks;
using ZaltaVan.ViewModels.Managers;

namespace ZaltaVan.Model.Download
{
    internal interface IDownloadHandler
    {
        void SetNext(IDownloadHandler next);

        Task Download(DownloadFileContext context);
    } 
}
