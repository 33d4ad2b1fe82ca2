/*
 * Finds extension assemblies in the library's extension folder, builds one "Main" object from
 * each, and keeps the results in a separate cached list per category. Every public getter follows
 * the same path: GetExtensions, then GetSimilarExtensions, then GetSimilarAssemblies. Each cached
 * list is reused until it is null or the caller passes forceUpdate. The icons, picture icons,
 * templates and maps lists get a built-in library placed in front of the loaded packs.
 * GetAllIconsExtensions merges the icons and picture-icons caches into a third list, so it depends
 * on their state.
 */
using ZaltaVan.Model.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace ZaltaVan.Model.Library
{
    public class ExtensionsLoaderService : IExtensionsLoaderService
    {
        /// <summary>
        /// Supplies ExtensionFolder, the only directory that is searched for assemblies.
        /// </summary>
        private readonly ILibraryFolders _libraryFolders;

        /// <summary>
        /// Each list stays null until its getter first runs. After that it is returned as-is until
        /// forceUpdate rebuilds it.
        /// </summary>
        private List<IPuLibraryExtension> _allIconsExtensions;
        private List<IPuLibraryExtension> _chartsExtensions;
        private List<IPuLibraryExtension> _iconsExtensions;
        private List<IPuLibraryExtension> _mapsExtensions;
        private List<IPuLibraryExtension> _pictureIconsExtensions;
        private List<IPuLibraryExtension> _picturesExtensions;
        private List<IPuShapesExtension> _shapesExtensions;
        private List<IPuLibraryExtension> _templatesExtensions;

        public ExtensionsLoaderService(ILibraryFolders libraryFolders)
        {
            _libraryFolders = libraryFolders;
        }

        /// <summary>
        /// The merged list includes both built-in libraries. The final sort places them by their
        /// own Order value, not at the front.
        /// </summary>
        public List<IPuLibraryExtension> GetAllIconsExtensions(bool forceUpdate = false)
        {
            // The count test catches a sub-list that was refreshed on its own. For example, if
            // icons is reloaded with one more item, the merged count no longer equals icons plus
            // picture icons, so the merge is rebuilt. It reuses the sub-caches unless forceUpdate
            // is set.
            if ((_allIconsExtensions == null || _iconsExtensions == null || _pictureIconsExtensions == null)
                || forceUpdate || _allIconsExtensions.Count != (_iconsExtensions.Count + _pictureIconsExtensions.Count))
            {
                List<IPuLibraryExtension> allExtensions = new List<IPuLibraryExtension>();
                allExtensions.AddRange(GetIconsExtensions(forceUpdate));
                allExtensions.AddRange(GetPictureIconsExtensions(forceUpdate));

                _allIconsExtensions = allExtensions.OrderBy(e => e.Order).ToList();
            }

            return _allIconsExtensions;
        }

        public List<IPuLibraryExtension> GetIconsExtensions(bool forceUpdate = false)
        {
            if (_iconsExtensions == null || forceUpdate)
            {
                // The built-in library is inserted after the packs are sorted, so it always sits
                // at index 0 whatever its Order.
                _iconsExtensions = WithBuiltIn("ShapeIcons", GetExtensions<IPuLibraryExtension>(ExtensionsHelper.PU_ICONS_EXTENSION));
            }

            return _iconsExtensions;
        }

        public List<IPuLibraryExtension> GetPictureIconsExtensions(bool forceUpdate = false)
        {
            if (_pictureIconsExtensions == null || forceUpdate)
            {
                _pictureIconsExtensions = WithBuiltIn("Flags", GetExtensions<IPuLibraryExtension>(ExtensionsHelper.PU_PICTURE_ICONS_EXTENSION));
            }

            return _pictureIconsExtensions;
        }

        /// <summary>
        /// Pictures, shapes and charts get no built-in library; their lists contain only what was
        /// loaded from disk.
        /// </summary>
        public List<IPuLibraryExtension> GetPicturesExtensions(bool forceUpdate = false)
        {
            if (_picturesExtensions == null || forceUpdate)
            {
                _picturesExtensions = GetExtensions<IPuLibraryExtension>(ExtensionsHelper.PU_PICTURES_EXTENSION);
            }

            return _picturesExtensions;
        }

        public List<IPuLibraryExtension> GetTemplatesExtensions(bool forceUpdate = false)
        {
            if (_templatesExtensions == null || forceUpdate)
            {
                _templatesExtensions = WithBuiltIn("Templates", GetExtensions<IPuLibraryExtension>(ExtensionsHelper.PU_TEMPLATES_EXTENSION));
            }

            return _templatesExtensions;
        }

        /// <summary>
        /// Shapes use IPuShapesExtension, so the library-only steps in GetSimilarExtensions
        /// (IsCompatible, Initialize) apply here only if the object also implements
        /// IPuLibraryExtension.
        /// </summary>
        public List<IPuShapesExtension> GetShapesExtensions(bool forceUpdate = false)
        {
            if (_shapesExtensions == null || forceUpdate)
            {
                _shapesExtensions = GetExtensions<IPuShapesExtension>(ExtensionsHelper.PU_SHAPES_EXTENSION);
            }

            return _shapesExtensions;
        }

        public List<IPuLibraryExtension> GetMapsExtensions(bool forceUpdate = false)
        {
            if (_mapsExtensions == null || forceUpdate)
            {
                _mapsExtensions = WithBuiltIn("Maps", GetExtensions<IPuLibraryExtension>(ExtensionsHelper.PU_MAPS_EXTENSION));
            }

            return _mapsExtensions;
        }

        public List<IPuLibraryExtension> GetChartsExtensions(bool forceUpdate = false)
        {
            if (_chartsExtensions == null || forceUpdate)
            {
                _chartsExtensions = GetExtensions<IPuLibraryExtension>(ExtensionsHelper.PU_CHARTS_EXTENSION);
            }

            return _chartsExtensions;
        }

        /// <summary>
        /// The built-in library of the set (BellaLioProperties' resource class), then the packs.
        /// </summary>
        private static List<IPuLibraryExtension> WithBuiltIn(string set, List<IPuLibraryExtension> extensions)
        {
            // Inserts into the given list and returns that same list, not a copy.
            extensions.Insert(0, new BellaLioLibraryExtension(set));
            return extensions;
        }

        /// <summary>
        /// Collects matching files for every known prefix in turn. A file whose name starts with
        /// two prefixes is added once for each.
        /// </summary>
        public List<string> GetSimilarAssemblies()
        {
            List<string> similarAssemblies = new List<string>();
            foreach (string extension in ExtensionsHelper.ExtensionsPrefixes)
            {
                similarAssemblies.AddRange(GetSimilarAssemblies(extension));
            }

            return similarAssemblies;
        }

        /// <summary>
        /// Sorting by Order is stable, so extensions with equal Order keep the descending file-name
        /// order from the folder scan.
        /// </summary>
        private List<T> GetExtensions<T>(string extensionReferenceName, bool deleteOnError = false)
            where T : class, IPuExtension
        {
            List<T> extensions = GetSimilarExtensions<T>(extensionReferenceName, deleteOnError);
            return extensions.OrderBy(e => e.Order).ToList();
        }

        private List<string> GetSimilarAssemblies(string extensionName)
        {
            List<string> similarAssemblies = new List<string>();
            // With no folder configured, nothing is loaded and every category ends up empty (apart
            // from any built-in).
            if (string.IsNullOrEmpty(_libraryFolders.ExtensionFolder))
            {
                return new List<string>();
            }

            // Directory.GetFiles lists only the top folder, without subfolders. Names are taken in
            // descending order, so "Pack2.dll" comes before "Pack1.dll".
            foreach (string dll in Directory.GetFiles(_libraryFolders.ExtensionFolder).OrderByDescending(f => f))
            {
                string name = Path.GetFileName(dll);
                // A file must start with the prefix and also pass
                // ExtensionsHelper.IsValidExtension to be kept.
                if (name.StartsWith(extensionName))
                {
                    if (ExtensionsHelper.IsValidExtension(name))
                    {
                        similarAssemblies.Add(dll);
                    }
                }
            }

            return similarAssemblies;
        }

        /// <summary>
        /// Any failure while loading or creating one assembly is logged, and the loop moves on to
        /// the next file. One bad file does not stop the others from loading.
        /// </summary>
        private List<T> GetSimilarExtensions<T>(string extensionReferenceName, bool deleteOnError = false) where T : class, IPuExtension
        {
            List<string> similarAssemblies = GetSimilarAssemblies(extensionReferenceName);
            List<T> extensions = new List<T>();
            foreach (string similarAssemblyPath in similarAssemblies)
            {
                try
                {
                    Assembly la = Assembly.LoadFrom(similarAssemblyPath);
                    // The entry type must be named after the assembly itself: assembly "Foo" needs
                    // a type "Foo.Main". If that type is missing, GetType returns null,
                    // CreateInstance throws, and the catch below handles it.
                    string className = la.GetName().Name;

                    // "as T" yields null when the object is not of the requested interface. Such
                    // an object is skipped without logging.
                    T extension = Activator.CreateInstance(la.GetType(className + ".Main")) as T;

                    if (extension == null)
                    {
                        continue;
                    }

                    if (extension is IPuLibraryExtension libraryExtension)
                    {
                        // Incompatible library extensions are dropped before Initialize, so
                        // Initialize runs only on the ones that are kept.
                        if (!libraryExtension.IsCompatible)
                        {
                            continue;
                        }

                        libraryExtension.Initialize();
                    }

                    extensions.Add(extension);
                }
                catch (Exception ex)
                {
                    PuCommon.Model.Logging.LogHelper.Error(ex, "", true);

                    // With deleteOnError set, the failing file is also passed to
                    // TryDeleteCorruptedExtension.
                    if (deleteOnError)
                    {
                        TryDeleteCorruptedExtension(similarAssemblyPath);
                    }
                }
            }

            return extensions;
        }

        /// <summary>
        /// The warning is logged whatever DeleteTechnicalFile returns.
        /// </summary>
        private static void TryDeleteCorruptedExtension(string dll)
        {
            bool isDeleted = PuCommon.Model.IO.FileHelper.DeleteTechnicalFile(dll);
            PuCommon.Model.Logging.LogHelper.Warning($"L'extension {Path.GetFileName(dll)} a déjà causé une erreur. Il sera supprimé au prochain démarrage de PU");
        }
    }
}
