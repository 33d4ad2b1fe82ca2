/*
 * Tests the file download path three ways. The first test runs a download screen, built through
 * the view-model factory, against a local HTTP listener and a file on disk, then reads the result
 * handed to its completion callback. The second test calls DownloadFilesService directly and
 * inspects the DownloadsDictionary it fills. The third uses reflection to reach a non-public
 * static helper of the Graph download class and checks the site path it builds from a sharing
 * link.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Xunit;
using ZaltaVan.Model.Download;
using ZaltaVan.Model.DownloadFiles;
using ZaltaVan.ViewModels.Managers;

namespace ZaltaVan.Tests
{
    public class DownloadFilesTests
    {
        /// <summary>Each file comes through the downloader chain (web on this machine, disk) into its folder; one the server lacks is reported.</summary>
        [Fact]
        public async Task FilesAreDownloadedToTheLocalFolderAndMissingOnesReported()
        {
            // A fresh GUID-named folder keeps files from other runs out of the assertions. It is
            // both the source location and the destination of every item.
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            var source = Path.Combine(folder, "source.txt");
            File.WriteAllText(source, "from disk");
            // Binding to port 0 lets the OS pick a free port. The listener is stopped again only
            // so that HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var server = new HttpListener();
            server.Prefixes.Add($"http://127.0.0.1:{port}/");
            server.Start();
            // The loop answers exactly two requests, one per web item; the disk item never reaches
            // the server. Awaiting this task later only finishes once both requests have arrived.
            var serving = Task.Run(() =>
            {
                for (int i = 0; i < 2; i++)
                {
                    var c = server.GetContext();
                    // Only /library.dll gets a 200 with a body. Any other path, here /missing.dll,
                    // gets a 404 with an empty body.
                    bool found = c.Request.Url.AbsolutePath == "/library.dll";
                    c.Response.StatusCode = found ? 200 : 404;
                    var body = Encoding.UTF8.GetBytes(found ? "from the web" : "");
                    c.Response.OutputStream.Write(body, 0, body.Length);
                    // Closing the response is what sends it. Until then the client keeps waiting
                    // for the reply.
                    c.Response.Close();
                }
            });

            // Every item shares the same local folder. The assertions expect the saved file at
            // folder plus name plus extension, for example library.dll.
            IDownloadableFile Item(string name, string extension, string serverPath) => DownloadFileViewModelFactory.Create(
                new BaseDownloadFile(name, name, extension, serverPath, folder, "2024-01-01 00:00:00", "test"), true);
            // The items are listed in the order library, missing, copy. The success list is later
            // expected as library then copy, so this input order carries through.
            var files = new List<IDownloadableFile>
            {
                Item("library", ".dll", $"http://127.0.0.1:{port}/library.dll"),
                Item("missing", ".dll", $"http://127.0.0.1:{port}/missing.dll"),
                Item("copy", ".txt", source),
            };
            IDownloadFileResult result = null;
            // The callback keeps whatever result the screen reports when it finishes.
            var screen = new DownloadFilesViewModel(files, false, false, false, null, r => result = r);

            await screen.TryDownloadAll();
            // Awaiting the serving task before stopping the listener ensures both responses were
            // fully written first.
            await serving;
            server.Stop();

            // The screen reports itself as the result, so its success and failure lists are read
            // from the same object.
            Assert.Same(screen, result);
            Assert.Equal("from the web", File.ReadAllText(Path.Combine(folder, "library.dll")));
            Assert.Equal("from disk", File.ReadAllText(Path.Combine(folder, "copy.txt")));
            Assert.Equal(new[] { "library", "copy" }, result.SuccessfullyDownloadedFiles.Select(f => f.Name));
            Assert.Equal(new[] { "missing" }, result.FailedDownloadFiles.Select(f => f.Name));
            // The 404 leaves nothing at the missing file's local path.
            Assert.False(File.Exists(Path.Combine(folder, "missing.dll")));
            Directory.Delete(folder, true);
        }

        /// <summary>A file with no server path is recorded as such, one already on disk is skipped: with nothing left, no screen opens.</summary>
        [Fact]
        public void FilesWithoutServerPathOrAlreadyOnDiskAreNotDownloaded()
        {
            // present.txt is written beforehand so that file already exists at its local path and
            // needs no download.
            var folder = Path.GetTempPath();
            File.WriteAllText(Path.Combine(folder, "present.txt"), "");
            // The assertions below show that a server path of "none" is recorded as having no
            // server path.
            var noPath = new BaseDownloadFile("nopath", "", ".txt", "none", folder, "2024-01-01 00:00:00", "test");
            var present = new BaseDownloadFile("present", "", ".txt", "http://127.0.0.1:9/present.txt", folder, "2024-01-01 00:00:00", "test");
            var service = new DownloadFilesService(null);
            bool completed = false;

            // The callback sets completed only when it receives null, which is what happens when
            // nothing is left to download.
            service.DownloadFiles(new List<IDownloadableFile> { DownloadFileViewModelFactory.Create(noPath, false), DownloadFileViewModelFactory.Create(present, false) },
                false, DownloadContext.Other, false, r => completed = r == null);

            Assert.True(completed);
            // DownloadsDictionary is keyed first by context and then by detail. Only the no-path
            // file is filed under DownloadFailedNoServerPath.
            Assert.Equal(new[] { noPath }, service.DownloadsDictionary[DownloadContext.Other][DownloadDetail.DownloadFailedNoServerPath]);
            // Context Other holds a single detail entry, so the file already on disk adds nothing
            // to it.
            Assert.Single(service.DownloadsDictionary[DownloadContext.Other]);
            File.Delete(Path.Combine(folder, "present.txt"));
        }

        /// <summary>A sharing link of a team site names that site, as the site lookup through Graph asks for it.</summary>
        [Fact]
        public void ASharingLinkNamesItsSite()
        {
            // Reflection is needed because GetSiteRelativePath is a non-public static method.
            var sitePath = typeof(DownloadFilesService).Assembly.GetType("ZaltaVan.Model.Download.SharepointGraphFilesDownload")
                .GetMethod("GetSiteRelativePath", BindingFlags.NonPublic | BindingFlags.Static);

            // AbsolutePath drops the query, so the segments are ":x:", "s", "team1" and "EaBc".
            // From these the helper returns "/sites/team1".
            Assert.Equal("/sites/team1", sitePath.Invoke(null, new object[] { new Uri("https://contoso.sharepoint.com/:x:/s/team1/EaBc?e=x1").AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries) }));
        }
    }
}
