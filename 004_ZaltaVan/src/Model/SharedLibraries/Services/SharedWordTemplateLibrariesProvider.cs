/*
 * Lists shared Word templates from the server or from the local Word templates folder. Online,
 * server entries marked as libraries are returned. Offline, a synchronized scan runs once and
 * caches the paths of two kinds of files: DocxExtension files in owner/subfolder folders that the
 * helper accepts, and every DocxExtension file lying directly in the root. The getter turns each
 * cached path into a PuSharedWordTemplate, parsing the owner, folder and timestamp from the path
 * and name.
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
    public class SharedWordTemplateLibrariesProvider : ISharedLibrariesProvider
    {
        private readonly bool _isPuServerConnected;
        private readonly IEnumerable<PuSharedWordTemplate> _sharedLibraries;
        private List<string> _localWordTemplates;

        private SharedWordTemplateLibrariesProvider(IEnumerable<PuSharedWordTemplate> sharedLibraries, bool isPuServerConnected)
        {
            _sharedLibraries = sharedLibraries;
            _isPuServerConnected = isPuServerConnected;
        }

        public IEnumerable<PuSharedWordTemplate> SharedLibraries
        {
            get
            {
                // No HasSharedLibraries check guards this getter; when neither source has
                // anything, the empty list built here is returned.
                List<PuSharedWordTemplate> sharedLibraries = new List<PuSharedWordTemplate>();
                if (HasWebSharedWordTemplatesLibraries())
                {
                    sharedLibraries.AddRange(_sharedLibraries.Where(puSharedWordTemplate => puSharedWordTemplate.IsLibrary));
                }
                else if (HasLocalSharedWordTemplatesLibraries())
                {
                    foreach (string name in GetLocalWordTemplates())
                    {
                        // For a subfolder file, the parent is the folder and the grandparent is
                        // the owner. For a root file, the parent is the Word templates folder
                        // itself, so folder gets that folder's name and userName gets the name of
                        // its parent.
                        var parent = Directory.GetParent(name);
                        string userName = Directory.GetParent(parent.FullName).Name;
                        string folder = parent.Name;
                        string fileName = Path.GetFileNameWithoutExtension(name);
                        if (string.IsNullOrEmpty(fileName))
                        {
                            LogHelper.Warning(Res.L(Resources.PowerPoint_has_no_name) + name);
                            continue;
                        }
                        // Needs the trailing 19-character timestamp; root .docx files are added
                        // without the naming check, so a short name is skipped here.
                        if (fileName.Length < 19)
                        {
                            continue;
                        }
                        // For a 27-character name the timestamp starts at index 8. The text before
                        // the prefix-plus-timestamp becomes the template name, and any prefix
                        // inside the timestamp becomes the separator.
                        string formattedTime = fileName.Substring(fileName.Length - 19, 19);
                        string filename = fileName.Split(new[] { Resources.TimeStampPrefix + formattedTime }, StringSplitOptions.RemoveEmptyEntries)[0];
                        formattedTime = formattedTime.Replace(Resources.TimeStampPrefix, Resources.TimeStampSeparator);
                        // This compares path strings exactly, so it is true only when the
                        // directory text matches WordTemplatesFolder as stored.
                        var isOnRoot = Path.GetDirectoryName(name) == OfficeGlobals.Instance.WordTemplatesFolder;

                        sharedLibraries.Add(new PuSharedWordTemplate(userName, folder, isOnRoot, string.Empty, string.Empty, filename, formattedTime));
                    }
                }

                return sharedLibraries;
            }
        }

        public bool HasSharedLibraries => HasWebSharedWordTemplatesLibraries() || HasLocalSharedWordTemplatesLibraries();

        public static SharedWordTemplateLibrariesProvider CreateOnlineLibrariesProvider(IEnumerable<PuSharedWordTemplate> sharedLibraries)
        {
            return new SharedWordTemplateLibrariesProvider(sharedLibraries, true);
        }

        public static SharedWordTemplateLibrariesProvider CreateOfflineLibrariesProvider()
        {
            return new SharedWordTemplateLibrariesProvider(null, false);
        }

        private bool HasWebSharedWordTemplatesLibraries() => _sharedLibraries?.Any() == true;

        [MethodImpl(MethodImplOptions.Synchronized)]
        private bool HasLocalSharedWordTemplatesLibraries()
        {
            if (_localWordTemplates == null)
            {
                GetLocalWordTemplates();
            }

            return _localWordTemplates?.Count > 0;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        private List<string> GetLocalWordTemplates()
        {
            // A connected provider returns a new empty list and leaves the cache null, so the
            // local check stays false on every call.
            if (_isPuServerConnected)
            {
                return new List<string>();
            }

            if (_localWordTemplates != null)
            {
                return _localWordTemplates;
            }

            // Set before scanning, so later calls reuse whatever was added, even if the scan
            // stopped on an exception.
            _localWordTemplates = new List<string>();

            foreach (string d in Directory.GetDirectories(OfficeGlobals.Instance.WordTemplatesFolder))
            {
                string folderName = new DirectoryInfo(d).Name;
                // Only the folder named by ZaltaVanFolderName is skipped here; unlike the slide
                // and tombstone scans, there is no MicrosoftFolderName check.
                if (folderName == Resources.ZaltaVanFolderName)
                {
                    continue;
                }

                foreach (string subDir in Directory.GetDirectories(d))
                {
                    foreach (string f in Directory.GetFiles(subDir))
                    {
                        // A subfolder file needs both a name the helper accepts and the
                        // DocxExtension extension.
                        if (!SharedLibrariesProviderHelper.IsLocalSharedLibrary(Path.GetFileNameWithoutExtension(f)))
                        {
                            continue;
                        }

                        if (Path.GetExtension(f) != Resources.DocxExtension)
                        {
                            continue;
                        }

                        _localWordTemplates.Add(f);
                    }
                }
            }

            // Root files are added unsorted and without the helper's name check; only the
            // extension counts.
            foreach (string extension in Directory.GetFiles(OfficeGlobals.Instance.WordTemplatesFolder))
            {
                if (Path.GetExtension(extension) != Resources.DocxExtension)
                {
                    continue;
                }

                _localWordTemplates.Add(extension);
            }

            return _localWordTemplates;
        }
    }
}
