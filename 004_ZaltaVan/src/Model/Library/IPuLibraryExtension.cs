/*
 * A library extension: where previews and content live and their file extensions, a namespace,
 * icon recolor and resize flags, an InsertFactor, filter headers, and its images by ExtensionType.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaltaVan.Model.Extensions;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.Model.Library.Filters;
using Header = ZaltaVan.Model.Library.Filters.Header;

namespace ZaltaVan.Model.Library
{
    public interface IPuLibraryExtension : IPuExtension
    {
        string PreviewsFolder { get; }
        string ContentFolder { get; }
        string ContentFolderAddIn { get; }
        string PreviewFilesExtension { get; }
        string ContentFilesExtension { get; }
        string Namespace { get; }
        bool IsCompatible { get; }
        bool CanRecolorIcons { get; }
        float InsertFactor { get; }
        bool CanResizeIcon { get; }
        bool ArePreviewsInOriginalSize { get; }
        List<Header> Filters { get; }
        /// <summary>
        /// Initialize and GetAssembly come alongside GetPuImages, which returns view models for the
        /// requested ExtensionType.
        /// </summary>
        void Initialize();
        Assembly GetAssembly();

        List<PuImageBaseViewModel> GetPuImages(ExtensionType extensionType);
    }
}
