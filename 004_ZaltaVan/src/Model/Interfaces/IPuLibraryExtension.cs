using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.ViewModels;
using System.Collections.Generic;
using System.Reflection;
using ZaltaVan.ViewModels.Images;

namespace ZaltaVan.Model.Interfaces {
    /// <summary>
    /// A pluggable content library; Order sets its place among the other libraries.
    /// </summary>
    public interface IPuLibraryExtension {
        void Initialize();
        int Order { get; }
        string Id { get; }
        string Name { get; }
        string PreviewsFolder { get; } // Where previews of template are located.
        string ContentFolder { get; } // Where the content (templates or tombstones) is located.
        string ContentFolderAddIn { get; } // Where the content (templates or tombstones) is located when used with a ZaltaVan AddIn.
        string PreviewFilesExtension { get; } // The extension of the serialized file in PreviewsFolder.
        string ContentFilesExtension { get; } // The extension of the serialized file in ContentFolder.
        string Namespace { get; }
        bool IsCompatible { get; }
        bool CanRecolorIcons { get; }
        /// <summary>
        /// Scale factor applied to content when it is inserted.
        /// </summary>
        float InsertFactor { get; }
        bool CanResizeIcon { get; }
        bool IsZaltaVanExtension { get; }
        /// <summary>
        /// When true, previews can be used at their stored size without rescaling.
        /// </summary>
        bool ArePreviewsInOriginalSize { get; }
        List<Header> Filters { get; }
        Assembly GetAssembly();

        /// <summary>
        /// extensionType picks which kind of content the images are built for.
        /// </summary>
        List<PuImageBaseViewModel> GetPuImages(ExtensionType extensionType);
    }
}
