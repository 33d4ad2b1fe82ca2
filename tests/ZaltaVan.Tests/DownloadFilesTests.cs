using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;
using ZaltaVan.Model.Download;
using ZaltaVan.ViewModels.Managers;

namespace ZaltaVan.Tests
{
    public class DownloadFilesTests
    {
        /// <summary>
        /// The download screen fetches each file through the downloader chain into its local
        /// folder (a web address on this machine, a path on disk); a file the server lacks is
        /// reported failed, and the caller gets the result once all are done.
        /// </summary>
        [Fact]
        public async Task FilesAreDownloadedToTheLocalFolderAndMissingOnesReported()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            var source = Path.Combine(folder, "source.txt");
            File.WriteAllText(source, "from disk");
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var server = new HttpListener();
            server.Prefixes.Add($"http://127.0.0.1:{port}/");
            server.Start();
            var serving = Task.Run(() =>
            {
                for (int i = 0; i < 2; i++)
                {
                    var request = server.GetContext();
                    bool found = request.Request.Url.AbsolutePath == "/library.dll";
                    request.Response.StatusCode = found ? 200 : 404;
                    var body = Encoding.UTF8.GetBytes(found ? "from the web" : "");
                    request.Response.OutputStream.Write(body, 0, body.Length);
                    request.Response.Close();
                }
            });

            IDownloadableFile Item(string name, string extension, string serverPath) => DownloadFileViewModelFactory.Create(
                new BaseDownloadFile(name, name, extension, serverPath, folder, "2024-01-01 00:00:00", "test"), true);
            var files = new List<IDownloadableFile>
            {
                Item("library", ".dll", $"http://127.0.0.1:{port}/library.dll"),
                Item("missing", ".dll", $"http://127.0.0.1:{port}/missing.dll"),
                Item("copy", ".txt", source),
            };
            IDownloadFileResult result = null;
            var screen = new DownloadFilesViewModel(files, false, false, false, null, r => result = r);

            await screen.TryDownloadAll();
            await serving;
            server.Stop();

            Assert.Same(screen, result);
            Assert.Equal("from the web", File.ReadAllText(Path.Combine(folder, "library.dll")));
            Assert.Equal("from disk", File.ReadAllText(Path.Combine(folder, "copy.txt")));
            Assert.Equal(new[] { "library", "copy" }, result.SuccessfullyDownloadedFiles.Select(f => f.Name));
            Assert.Equal(new[] { "missing" }, result.FailedDownloadFiles.Select(f => f.Name));
            Assert.False(File.Exists(Path.Combine(folder, "missing.dll")));
            Directory.Delete(folder, true);
        }
    }
}
