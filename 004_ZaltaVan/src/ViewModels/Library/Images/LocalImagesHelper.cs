/*
 * Builds image view models for every supported file under a local image folder, tagging each image
 * with category lists, and manages a cache of preview thumbnails. The file name of each cached
 * preview is a hash of the source path. A preview is reused while it is at least as new as its
 * source. A cleanup pass deletes cached previews whose hash no longer matches any image under the
 * given folders. LocalImageViewModel uses these helpers when it is lazily loaded: it applies a
 * valid cached preview, or renders the source (SVG through a PNG) into a scaled preview saved at
 * the cache path.
 */
using PuCommon.Model.Cryptography;
using PuCommon.Model.Resources;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library.Images;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.ViewModels.Images;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Resources;
using ZaltaVan.Model.Scientific;
using ZaltaVan.Model;
using ZaltaVan.ViewModels.Common;
using Svg;
using ZaltaVan.Properties;

namespace ZaltaVan.ViewModels.Library.Images
{
    #region Objects
    internal static class LocalImagesHelper
    {
        /// <summary>
        /// Root files get only the All vertical category. Each first-level subfolder gets All plus
        /// its own name, and its nested folders reuse that same list. For example,
        /// root/Animals/Cats/a.png is categorized as All and Animals. The horizontal list holds one
        /// entry for the root folder and is shared by every image.
        /// </summary>
        internal static List<PuImageBaseViewModel> GetImages(IOfficeVersionManager officeVersionManager, ILocalImages localImages, string previewCacheFolder)
        {
            var images = new List<PuImageBaseViewModel>();
            var horizontal = new List<PuCategoryViewModel>();

            var folderInfo = new DirectoryInfo(localImages.FolderPath);
            horizontal.Add(new PuCategoryViewModel(folderInfo.FullName, folderInfo.Name, false));
            var subFolders = Directory.GetDirectories(folderInfo.FullName);

            var parentFiles = Directory.GetFiles(localImages.FolderPath);
            foreach (var filePath in parentFiles)
            {
                // A fresh list is made for each root file; no per-folder category is added for
                // files at the root.
                var vertical = new List<PuCategoryViewModel>() { PuCategoryViewModel.AllCategory };
                AddImage(officeVersionManager, images, filePath, localImages.ShowDescription, horizontal, vertical, previewCacheFolder);
            }

            foreach (var directory in subFolders)
            {
                var vertical = new List<PuCategoryViewModel>();
                var directoryInfo = new DirectoryInfo(directory);
                vertical.Add(PuCategoryViewModel.AllCategory);
                vertical.Add(new PuCategoryViewModel(directoryInfo.Name));
                // This vertical list instance is shared by every image in the subfolder's tree,
                // including deeper levels.
                AddImagesFromFolder(directory, officeVersionManager, localImages, images, horizontal, vertical, previewCacheFolder);
            }

            return images;
        }

        /// <summary>
        /// Recurses depth-first through every nested folder, passing the same category lists down
        /// unchanged, so depth adds no categories.
        /// </summary>
        private static void AddImagesFromFolder(string currentFolder, IOfficeVersionManager officeVersionManager, ILocalImages localImages,
                                List<PuImageBaseViewModel> images, List<PuCategoryViewModel> horizontal, List<PuCategoryViewModel> vertical, string previewCacheFolder)
        {

            var files = Directory.GetFiles(currentFolder);


            foreach (var filePath in files)
            {
                AddImage(officeVersionManager, images, filePath, localImages.ShowDescription, horizontal, vertical, previewCacheFolder);
            }

            var subFolders = Directory.GetDirectories(currentFolder);

            foreach (var directory in subFolders)
            {
                AddImagesFromFolder(directory, officeVersionManager, localImages, images, horizontal, vertical, previewCacheFolder);
            }

        }

        /// <summary>
        /// Unsupported files are skipped silently here. Width and height start at 0, and the real
        /// size is set when the view model is lazily loaded.
        /// </summary>
        private static void AddImage(IOfficeVersionManager officeVersionManager, List<PuImageBaseViewModel> images, string filePath, bool showDescription, List<PuCategoryViewModel> horizontal,
            List<PuCategoryViewModel> vertical, string previewCacheFolder)
        {
            var fileName = Path.GetFileNameWithoutExtension(filePath);
            if (!IsImage(officeVersionManager, filePath))
            {
                return;
            }

            images.Add(new LocalImageViewModel(new PuLibraryItemResource(string.Empty, "", "", filePath, "", fileName, null, vertical, horizontal,
                new List<PuCategoryViewModel>(), null, null, string.Empty), showDescription, 0, 0, previewCacheFolder));
        }

        /// <summary>
        /// The path is deterministic, so the same source file always maps to the same preview name
        /// in a given cache folder.
        /// </summary>
        internal static string GetPreviewFilePath(string cacheFolder, string sourceFilePath)
        {
            var hash = ComputePathHash(sourceFilePath);
            return Path.Combine(cacheFolder, hash + PuConstants.OfficeImageFormatExtension);
        }

        /// <summary>
        /// previewFilePath is set even when false is returned, so a caller can still write a new
        /// preview there. Editing the source makes its write time later than the preview's, which
        /// invalidates the preview.
        /// </summary>
        internal static bool TryGetValidPreview(string cacheFolder, string sourceFilePath, out string previewFilePath)
        {
            previewFilePath = GetPreviewFilePath(cacheFolder, sourceFilePath);

            if (!File.Exists(previewFilePath) || !File.Exists(sourceFilePath))
            {
                return false;
            }

            var sourceLastWriteUtc = File.GetLastWriteTimeUtc(sourceFilePath);
            var previewLastWriteUtc = File.GetLastWriteTimeUtc(previewFilePath);

            return previewLastWriteUtc >= sourceLastWriteUtc;
        }

        /// <summary>
        /// The full path resolves relative segments, and the upper-casing makes the hash ignore
        /// case: C:\Img\a.PNG and c:\img\A.png give the same hash.
        /// </summary>
        internal static string ComputePathHash(string sourceFilePath)
        {
            return CryptographyHelper.CalculateMd5FromString(Path.GetFullPath(sourceFilePath).ToUpperInvariant());
        }

        /// <summary>
        /// Every exception is caught and logged, so a failed cleanup never reaches the caller,
        /// although some previews may already have been deleted.
        /// </summary>
        internal static void CleanOrphanedPreviews(string cacheFolder, IEnumerable<string> sourceFolderPaths)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(cacheFolder) || !Directory.Exists(cacheFolder))
                {
                    return;
                }

                // Preview file names are matched against these hashes ignoring case.
                var validHashes = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

                // Source folders are de-duplicated ignoring case, and blank or missing folders are
                // skipped rather than failing.
                foreach (var folderPath in sourceFolderPaths.Distinct(StringComparer.OrdinalIgnoreCase))
                {
                    if (string.IsNullOrWhiteSpace(folderPath) || !Directory.Exists(folderPath))
                    {
                        continue;
                    }

                    // The search covers all subdirectories, matching the recursion in GetImages.
                    // IsImageForPreviewCleanup skips the SVG support check, so SVG previews are
                    // kept even where SVG cannot be shown.
                    foreach (var sourceFile in Directory.EnumerateFiles(folderPath, "*.*", SearchOption.AllDirectories))
                    {
                        if (IsImageForPreviewCleanup(sourceFile))
                        {
                            validHashes.Add(ComputePathHash(sourceFile));
                        }
                    }
                }

                // Only top-level *.pbm files in the cache are examined; other files are left
                // alone.
                foreach (var previewFile in Directory.EnumerateFiles(cacheFolder, "*.pbm", SearchOption.TopDirectoryOnly))
                {
                    var fileName = Path.GetFileNameWithoutExtension(previewFile);
                    if (!validHashes.Contains(fileName))
                    {
                        // A file whose name matches no current source hash belongs to a deleted,
                        // moved or renamed image.
                        FileHelper.DeleteTechnicalFile(previewFile);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private static bool IsImage(IOfficeVersionManager officeVersionManager, string filePath)
        {
            // A file without an extension gives an empty string here, which goes through the same
            // list check.
            var extension = Path.GetExtension(filePath).ToLower();
            if (!PuConstants.LocalImageExtensions.Contains(extension))
            {
                LogHelper.Information("Extention de fichier : " + extension + " non prise en charge.");
                return false;
            }

            // SVG files pass only when the Office version supports SVG; other listed extensions
            // need no further check.
            if (extension == PuConstants.SvgFormat)
            {
                if (!officeVersionManager.SupportsSvgFormat)
                {
                    return false;
                }
            }

            return true;
        }

        private static bool IsImageForPreviewCleanup(string filePath)
        {
            var extension = Path.GetExtension(filePath).ToLower();
            return PuConstants.LocalImageExtensions.Contains(extension);
        }
    }
    #endregion

    /// <summary>
    /// A local image view model whose thumbnail is produced on lazy load and stored in the preview
    /// cache folder given at construction.
    /// </summary>
    public class LocalImageViewModel : PuImageViewModel
    {
        private readonly string _previewCacheFolder;

        public LocalImageViewModel(PuLibraryItemResource puLibraryItemResource, bool showDescription, int width, int height, string previewCacheFolder) : base(puLibraryItemResource, width, height)
        {
            ShowDescription = showDescription;
            _previewCacheFolder = previewCacheFolder;
        }

        public override bool ShowDescription { get; }

        /// <summary>
        /// Tries the cached preview first. Otherwise an SVG is rendered to a PNG at a new output
        /// path, and that PNG is read instead of the source. The image is then scaled and saved.
        /// Every path, including failure, returns true.
        /// </summary>
        public override bool OnLazyLoad()
        {
            var filePath = PuLibraryItemResource.FilePath;
            var dynamicFilePath = PuLibraryItemResource.FilePath;
            var cacheFolder = _previewCacheFolder;

            if (LocalImagesHelper.TryGetValidPreview(cacheFolder, filePath, out var cachedPreviewFilePath))
            {
                ApplyCachedPreview(cachedPreviewFilePath);
                return true;
            }

            try
            {
                // The extension check lowers the case first. When OpenAsBitmap returns null, the
                // document is opened again and drawn to a bitmap instead.
                if (filePath.ToLower().EndsWith(PuConstants.SvgFormat))
                {
                    var imageSvg = SvgDocument.OpenAsBitmap(filePath);
                    dynamicFilePath = ApplicationPaths.GetAvailableOutputFilePath(PuLibraryItemResource.FileNameWithoutExtension, PuConstants.OfficeImageFormatExtension);
                    if (imageSvg == null)
                    {
                        using (var bitmapSvg = SvgDocument.Open(filePath).Draw())
                        {
                            bitmapSvg.Save(dynamicFilePath, ImageFormat.Png);
                        }
                    }
                    else
                    {
                        imageSvg.Save(dynamicFilePath, ImageFormat.Png);
                    }
                }

                // Opened read-only with shared read so files open elsewhere can still be
                // previewed; any failure, rendering an SVG included, falls back to the
                // unknown-format thumbnail.
                using (var fileStream = new FileStream(dynamicFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                using (var image = Image.FromStream(fileStream, false, false))
                {
                    // The preview is written to the cache path derived from the original source
                    // path, not the rendered PNG, so the next TryGetValidPreview call for this
                    // source finds it.
                    LoadImage(image, LocalImagesHelper.GetPreviewFilePath(cacheFolder, filePath));
                }
            }
            catch (Exception)
            {
                // The fallback thumbnail goes to the temporary previews folder rather than the
                // cache, so no cached preview is recorded for a file that failed to load.
                var newPreviewFilePath = ApplicationPaths.GetAvailableOutputFilePath(ApplicationPaths.PreviewsTempFolder,
                    PuLibraryItemResource.FileNameWithoutExtension, PuConstants.OfficeImageFormatExtension);
                LoadImage(ImageResourceHelper.GetBitMapImage("Thumbnails.unkown_format.png"), newPreviewFilePath);
                return true;
            }

            return true;

        }

        /// <summary>
        /// A cached preview was saved already scaled by LoadImage, so its own pixel size is reused
        /// as the display size without rescaling.
        /// </summary>
        private void ApplyCachedPreview(string previewFilePath)
        {
            using (var previewStream = new FileStream(previewFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (var cachedPreviewImage = Image.FromStream(previewStream, false, false))
            {
                Width = cachedPreviewImage.Width;
                Height = cachedPreviewImage.Height;
            }

            PuLibraryItemResource.SetPreviewFilePath(previewFilePath);
        }

        /// <summary>
        /// Fits the image into a 160×160 viewer box with SetPreviewSize and rounds the result to
        /// the displayed Width and Height. It then scales a copy to that height, saves it as PNG
        /// and points the resource at the new file.
        /// </summary>
        private void LoadImage(Image image, string newPreviewFilePath)
        {
            var sizeViewer = new PuSize(160,160);
            sizeViewer.SetPreviewSize(image.Width, image.Height);

            Width = sizeViewer.Width.Round();
            Height = sizeViewer.Height.Round();


            var copyImage = ImageResizer.ScaleImage(image, Height);

            // Any existing file at the target is deleted first, so an outdated preview at the same
            // cache path is replaced.
            if (File.Exists(newPreviewFilePath))
            {
                File.Delete(newPreviewFilePath);
            }
            copyImage.Save(newPreviewFilePath, ImageFormat.Png);
            PuLibraryItemResource.SetPreviewFilePath(newPreviewFilePath);
        }

    }
}
