/*
 * Tests the shared library classes against a temp application folder that
 * ApplicationPaths.Initialize points at before each case. Two cases write a cached file in place
 * and check that the offline provider lists it again with the expected fields. The third uses a
 * small subclass to reach the protected DownloadFiles of the template base class and records which
 * previews get requested.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PuCommon.Model.IO;
using Xunit;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.SharedLibraries;
using ZaltaVan.Model.SharedLibraries.Services;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library.Templates;

namespace ZaltaVan.Tests
{
    public class SharedTemplatesTests
    {
        /// <summary>
        /// The subclass exposes the protected DownloadFiles and records preview requests instead of
        /// creating previews.
        /// </summary>
        private class WordTemplates : InsertSharedTemplatesImpl
        {
            /// <summary>
            /// Library names are recorded in the order their previews were requested.
            /// </summary>
            public readonly List<string> PreviewsAsked = new List<string>();
            public override List<PuImageBaseViewModel> Images { get; set; }
            protected override string DefaultImage => "word.png";
            protected override void CreatePreviewIfNeeded(ISharedLibraryWithPreview library) => PreviewsAsked.Add(library.Name);
            /// <summary>
            /// The failure list is passed by ref straight through, so the caller's list receives
            /// the failures.
            /// </summary>
            public bool Download(List<ISharedLibraryWithPreview> templates, ref List<ISharedLibraryWithPreview> failed) => DownloadFiles(templates, ref failed);
        }

        /// <summary>A team's slide deck the server dates is cached under a name the offline scan lists again.</summary>
        [Fact]
        public void CachedSharedSlideLibraryIsListedOffline()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // The computed library paths then point inside the temp folder, which the finally
            // block deletes.
            ApplicationPaths.Initialize(folder, folder, Path.Combine(folder, "log.txt"), Path.Combine(folder, "old-log.txt"));
            try
            {
                var online = new PuSharedSlideLibrary("Acme", "Sales", "https://server/brand.pptx", "Brand deck", "2026-01-02T03:04:05", ".pptx");
                // The local folder is created because the test writes the cached deck there.
                Directory.CreateDirectory(online.LocalFolder);
                File.WriteAllText(online.LocalPath, "deck");

                // The offline scan must find exactly one library, the file written just above.
                var offline = Assert.Single(SharedPptTemplateLibrariesProvider.CreateOfflineLibrariesProvider().SharedLibraries);

                // The name and local path are compared together as a tuple.
                Assert.Equal((online.Name, online.LocalPath), (offline.Name, offline.LocalPath));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>A data sheet kept in the tombstones folder itself is listed offline with no owner or team.</summary>
        [Fact]
        public void TombstoneInTheTombstonesFolderItselfHasNoOwnerOrTeam()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            ApplicationPaths.Initialize(folder, folder, Path.Combine(folder, "log.txt"), Path.Combine(folder, "old-log.txt"));
            try
            {
                // The file name carries a name part and a date part. The assertion below expects
                // only "Deals" as the name.
                File.WriteAllText(Path.Combine(OfficeGlobals.Instance.TombstonesFolder, "Deals_2024-01-02 03_04_05.xlsm"), "data");

                var tombstone = Assert.Single(SharedTombstoneLibrariesProvider.CreateOfflineLibrariesProvider(true).SharedLibraries).ExcelTombstone;

                // A file placed directly in the tombstones folder yields empty company and team
                // names.
                Assert.Equal(("", "", "Deals"), (tombstone.CompanyName, tombstone.TeamName, tombstone.Name));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>A team's shared template missing locally is fetched from its server path; one that can't be is reported.</summary>
        [Fact]
        public void MissingSharedTemplatesAreFetchedAndFailuresReported()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // The server path of each template is a plain folder path here, so fetching it is a
            // file copy.
            var server = Directory.CreateDirectory(Path.Combine(folder, "server")).FullName;
            File.WriteAllText(Path.Combine(server, "Report.docx"), "template");
            ApplicationPaths.Initialize(folder, folder, Path.Combine(folder, "log.txt"), Path.Combine(folder, "old-log.txt"));
            try
            {
                // Report exists on the server; Gone does not.
                var present = new PuSharedWordTemplate("Acme", "Sales", false, Path.Combine(server, "Report.docx"), "", "Report", "2024_01_02");
                var missing = new PuSharedWordTemplate("Acme", "Sales", false, Path.Combine(server, "Gone.docx"), "", "Gone", "2024_01_02");
                var failed = new List<ISharedLibraryWithPreview>();
                var templates = new WordTemplates();

                // The first call copies Report and returns true. Gone ends up in the failure list.
                Assert.True(templates.Download(new List<ISharedLibraryWithPreview> { present, missing }, ref failed));
                Assert.Equal("template", File.ReadAllText(present.LocalPath));
                Assert.Same(missing, Assert.Single(failed));
                // A preview is requested only for the fetched template, not for the failed one.
                Assert.Equal(new[] { "Report" }, templates.PreviewsAsked);

                // The list is cleared because the same list is reused by ref for the second call.
                failed.Clear();
                // Report already exists locally, so the call returns false and reports no failure.
                Assert.False(templates.Download(new List<ISharedLibraryWithPreview> { present }, ref failed));
                Assert.Empty(failed);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
