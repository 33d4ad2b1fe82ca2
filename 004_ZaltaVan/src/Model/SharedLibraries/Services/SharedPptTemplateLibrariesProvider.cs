/*
 * Lists shared slide libraries. With a server connection it returns the server's library entries
 * sorted by file name. Without one it scans the local templates folder and turns each matching
 * file into a PuSharedSlideLibrary. The two factories fix the mode, and only the offline provider
 * ever touches the disk; it scans once and caches the found paths in _localTeamSlides, which the
 * synchronized check and scan methods guard.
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
    public class SharedPptTemplateLibrariesProvider : ISharedLibrariesProvider
    {
        /// <summary>
        /// When true, the local scan is skipped and its result is never cached.
        /// </summary>
        private readonly bool _isPuServerConnected;
        private readonly IEnumerable<PuSharedSlideLibrary> _sharedLibraries;
        private List<string> _localTeamSlides;

        private SharedPptTemplateLibrariesProvider(IEnumerable<PuSharedSlideLibrary> sharedLibraries, bool isPuServerConnected)
        {
            _sharedLibraries = sharedLibraries;
            _isPuServerConnected = isPuServerConnected;
        }

        public IEnumerable<PuSharedSlideLibrary> SharedLibraries
        {
            get
            {
                if (!HasSharedLibraries)
                {
                    return Array.Empty<PuSharedSlideLibrary>();
                }

                List<PuSharedSlideLibrary> sharedLibraries = new List<PuSharedSlideLibrary>();
                if (HasWebSharedSlideLibraries())
                {
                    sharedLibraries.AddRange(_sharedLibraries.Where(l => l.IsLibrary).OrderBy(l => l.FileName));
                }
                else if (HasLocalSharedSlideLibraries())
                {
                    foreach (string name in GetLocalTeamSlides())
                    {
                        // The layout read back is templates root, then owner folder, then folder,
                        // then file. The parent gives the folder name, and the grandparent gives
                        // the user name, which is empty when there is no grandparent.
                        var parent = Directory.GetParent(name);
                        if (parent == null)
                        {
                            continue;
                        }

                        string userName = Directory.GetParent(parent.FullName)?.Name ?? "";
                        string folder = parent.Name;
                        string fileName = Path.GetFileNameWithoutExtension(name);
                        if (string.IsNullOrEmpty(fileName))
                        {
                            LogHelper.Warning(Res.L(Resources.PowerPoint_has_no_name) + name);
                            continue;
                        }
                        // The last 19 characters of the name are the timestamp; for a 30-character
                        // name it starts at index 11. Splitting on the timestamp prefix plus that
                        // text keeps the part before it as the display name, and any prefix text
                        // inside the timestamp is then replaced by the separator.
                        string formattedTime = fileName.Substring(fileName.Length - 19, 19);
                        string filename = fileName.Split(new[] { Resources.TimeStampPrefix + formattedTime }, StringSplitOptions.RemoveEmptyEntries)[0];
                        formattedTime = formattedTime.Replace(Resources.TimeStampPrefix, Resources.TimeStampSeparator);

                        sharedLibraries.Add(new PuSharedSlideLibrary(userName, folder, name, filename, formattedTime, Path.GetExtension(name)));
                    }
                }

                return sharedLibraries;
            }
        }

        public bool HasSharedLibraries => HasWebSharedSlideLibraries() || HasLocalSharedSlideLibraries();

        public static SharedPptTemplateLibrariesProvider CreateOnlineLibrariesProvider(IEnumerable<PuSharedSlideLibrary> sharedLibraries)
        {
            return new SharedPptTemplateLibrariesProvider(sharedLibraries, true);
        }

        public static SharedPptTemplateLibrariesProvider CreateOfflineLibrariesProvider()
        {
            return new SharedPptTemplateLibrariesProvider(null, false);
        }

        private bool HasWebSharedSlideLibraries() => _sharedLibraries?.Any() == true;

        [MethodImpl(MethodImplOptions.Synchronized)]
        private bool HasLocalSharedSlideLibraries()
        {
            if (_localTeamSlides == null)
            {
                GetLocalTeamSlides();
            }

            return _localTeamSlides?.Count > 0;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        private List<string> GetLocalTeamSlides()
        {
            // A connected provider returns a new empty list without setting the cache, so
            // HasLocalSharedSlideLibraries stays false on every call.
            if (_isPuServerConnected)
            {
                return new List<string>();
            }

            if (_localTeamSlides != null)
            {
                return _localTeamSlides;
            }

            // The cache is assigned before scanning, so a later call reuses whatever had been
            // added, even if the scan stopped on an exception.
            _localTeamSlides = new List<string>();

            foreach (var d in Directory.GetDirectories(OfficeGlobals.Instance.TemplatesFolder))
            {
                string folderName = new DirectoryInfo(d).Name;

                // Folders named by ZaltaVanFolderName and MicrosoftFolderName are skipped. Files
                // lying directly in the root or in an owner folder are never looked at.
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
                    // Within each folder, files are sorted by full path. A file is kept only when
                    // the helper accepts its name without extension; no extension filter applies
                    // here.
                    foreach (string f in Directory.GetFiles(subDir).OrderBy(f => f))
                    {
                        if (!SharedLibrariesProviderHelper.IsLocalSharedLibrary(Path.GetFileNameWithoutExtension(f)))
                        {
                            continue;
                        }

                        _localTeamSlides.Add(f);
                    }
                }
            }

            return _localTeamSlides;
        }
    }
}
