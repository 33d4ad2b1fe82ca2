/*
 * Lists shared tombstones, each an Excel file paired with a PowerPoint file, from the server or
 * from the local tombstones folder. Nothing is offered without a valid license, because
 * HasSharedLibraries checks that first and the getter then returns an empty array. Online, a
 * server entry counts only when both its Excel and PowerPoint parts are libraries. Offline, a
 * synchronized scan collects matching pairs plus root files with the XlsmExtension extension,
 * caches their paths once, and the getter parses those paths into PuSharedTombstone objects.
 */
using ZaltaVan.Model.Office;
using PuCommon.Model.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;

namespace ZaltaVan.Model.SharedLibraries.Services
{
    public class SharedTombstoneLibrariesProvider : ISharedLibrariesProvider
    {
        /// <summary>
        /// When true, the local scan returns an empty list without caching it.
        /// </summary>
        private readonly bool _isPuServerConnected;
        /// <summary>
        /// Checked before anything else; false hides every library, web or local.
        /// </summary>
        private readonly bool _isValidLicense;
        private readonly IEnumerable<PuSharedTombstone> _sharedLibraries;

        private List<string> _localTombstones;

        private SharedTombstoneLibrariesProvider(IEnumerable<PuSharedTombstone> sharedLibraries, bool isPuServerConnected, bool isValidLicense)
        {
            _sharedLibraries = sharedLibraries;
            _isPuServerConnected = isPuServerConnected;
            _isValidLicense = isValidLicense;
        }

        public IEnumerable<PuSharedTombstone> SharedLibraries
        {
            get
            {
                if (!HasSharedLibraries)
                {
                    return Array.Empty<PuSharedTombstone>();
                }

                List<PuSharedTombstone> sharedLibraries = new List<PuSharedTombstone>();

                if (HasWebSharedTombstonesLibraries())
                {
                    sharedLibraries.AddRange(_sharedLibraries.Where(puSharedTombstone => puSharedTombstone.ExcelTombstone.IsLibrary && puSharedTombstone.PptTombstone.IsLibrary));
                }
                else if (HasLocalSharedTombstonesLibraries())
                {
                    // Two path shapes arrive here. Pairs come as root/owner/subfolder/Excel/name
                    // without extension, and XlsmExtension files come as root/name with extension.
                    // For a pair, the grandparent of the path is the subfolder and its parent is
                    // the owner.
                    foreach (string tombstone in GetLocalTombstones())
                    {
                        var parent = Directory.GetParent(tombstone);
                        if (parent == null)
                        {
                            continue;
                        }

                        // Even a root entry needs a grandparent, the parent of the tombstones
                        // root, or it is skipped.
                        var grandParent = Directory.GetParent(parent.FullName);
                        if (grandParent == null)
                        {
                            continue;
                        }

                        // Root-level .xlsm files sit in the tombstones root itself, above any
                        // owner or folder, so both stay empty for them.
                        bool isRootTombstone = Path.GetExtension(tombstone) == Resources.XlsmExtension;
                        string folder = isRootTombstone ? string.Empty : grandParent.Name;
                        var username = isRootTombstone ? string.Empty : Directory.GetParent(grandParent.FullName)?.Name;

                        // Null only when a pair's subfolder has no parent directory.
                        if (username == null)
                        {
                            continue;
                        }

                        string fileName = Path.GetFileNameWithoutExtension(tombstone);
                        if (string.IsNullOrEmpty(fileName))
                        {
                            LogHelper.Warning(Res.L(Resources.PowerPoint_has_no_name) + tombstone);
                            continue;
                        }
                        // Same rule as the slides: a trailing 19-character timestamp is required,
                        // otherwise the file is skipped.
                        if (fileName.Length < 19)
                        {
                            continue;
                        }
                        // For a 25-character name the timestamp is the substring from index 6. The
                        // text before the prefix-plus-timestamp becomes the library file name, and
                        // any prefix inside the timestamp is replaced by the separator.
                        string formattedTime = fileName.Substring(fileName.Length - 19, 19);
                        string sharedLibraryFileName = fileName.Split(new[] { Resources.TimeStampPrefix + formattedTime }, StringSplitOptions.RemoveEmptyEntries)[0];
                        formattedTime = formattedTime.Replace(Resources.TimeStampPrefix, Resources.TimeStampSeparator);

                        // Every local entry gets the tombstones root as its parent folder,
                        // whatever subfolder it came from, and false as the last argument.
                        string parentFolder = OfficeGlobals.Instance.TombstonesFolder;

                        sharedLibraries.Add(new PuSharedTombstone(
                            username,
                            folder,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            sharedLibraryFileName,
                            formattedTime,
                            parentFolder,
                            false));
                    }
                }

                return sharedLibraries;
            }
        }

        /// <summary>
        /// The license flag short-circuits, so without it neither the server list nor the disk is
        /// examined.
        /// </summary>
        public bool HasSharedLibraries => _isValidLicense && (HasWebSharedTombstonesLibraries() || HasLocalSharedTombstonesLibraries());

        public static SharedTombstoneLibrariesProvider CreateOnlineLibrariesProvider(IEnumerable<PuSharedTombstone> sharedLibraries, bool isValidLicense)
        {
            return new SharedTombstoneLibrariesProvider(sharedLibraries, true, isValidLicense);
        }

        public static SharedTombstoneLibrariesProvider CreateOfflineLibrariesProvider(bool isValidLicense)
        {
            // The offline provider gets an empty array instead of null;
            // HasWebSharedTombstonesLibraries is still false because Any finds nothing.
            return new SharedTombstoneLibrariesProvider(Array.Empty<PuSharedTombstone>(), false, isValidLicense);
        }

        private bool HasWebSharedTombstonesLibraries() => _sharedLibraries?.Any() == true;

        [MethodImpl(MethodImplOptions.Synchronized)]
        private bool HasLocalSharedTombstonesLibraries()
        {
            if (_localTombstones == null)
            {
                GetLocalTombstones();
            }

            return _localTombstones?.Count > 0;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        private List<string> GetLocalTombstones()
        {
            if (_isPuServerConnected)
            {
                return new List<string>();
            }

            if (_localTombstones != null)
            {
                return _localTombstones;
            }

            // The cache is assigned before scanning, so a later call reuses whatever had been
            // added, even if the scan stopped on an exception.
            _localTombstones = new List<string>();

            // Each owner/subfolder is expected to contain Excel and PowerPoint folders; a subfolder
            // without an Excel folder is skipped.
            foreach (var d in Directory.GetDirectories(OfficeGlobals.Instance.TombstonesFolder))
            {
                string folderName = new DirectoryInfo(d).Name;

                if (folderName == Resources.ZaltaVanFolderName)
                {
                    continue;
                }

                if (folderName == Resources.MicrosoftFolderName)
                {
                    continue;
                }

                foreach (string subDir in Directory.GetDirectories(d))
                {
                    string excelFolder = Path.Combine(subDir, Resources.ExcelFolderName);
                    string pptFolder = Path.Combine(subDir, Resources.PowerPointFolderName);

                    if (!Directory.Exists(excelFolder))
                    {
                        continue;
                    }

                    foreach (var excelTombstone in Directory.GetFiles(excelFolder))
                    {
                        string filename = Path.GetFileNameWithoutExtension(excelTombstone);

                        // A file is kept only when three things hold: the helper accepts its name,
                        // it has the XlsxExtension extension, and a file with the same name plus
                        // PptxExtensionWithDot exists in the sibling PowerPoint folder.
                        if (!SharedLibrariesProviderHelper.IsLocalSharedLibrary(filename))
                        {
                            continue;
                        }

                        if (Path.GetExtension(excelTombstone) != Resources.XlsxExtension)
                        {
                            continue;
                        }

                        var extensionWillBePptx = filename + Resources.PptxExtensionWithDot;
                        if (!File.Exists(Path.Combine(Path.Combine(pptFolder, extensionWillBePptx))))
                        {
                            continue;
                        }

                        // The stored path has no extension, which is how the getter's extension
                        // test tells it apart from root XlsmExtension entries.
                        _localTombstones.Add(Path.Combine(excelFolder, filename));
                    }
                }
            }

            // Files directly in the tombstones root need only the XlsmExtension extension. They
            // need no name check and no PowerPoint partner, and the full path with extension is
            // stored.
            foreach (var excelTombstone in Directory.GetFiles(OfficeGlobals.Instance.TombstonesFolder))
            {
                if (Path.GetExtension(excelTombstone) != Resources.XlsmExtension)
                {
                    continue;
                }

                _localTombstones.Add(excelTombstone);
            }

            return _localTombstones;
        }
    }
}
