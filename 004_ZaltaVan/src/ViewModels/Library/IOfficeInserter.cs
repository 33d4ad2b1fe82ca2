/*
 * Declares what the current Office host can insert from the library and how each kind of item is
 * inserted. Read-only CanInsert flags and IsExcel, IsPowerPoint and IsWord report capabilities and
 * the host. Most Insert methods take a PuLibraryItemResource and return a bool, varying by the
 * item's source. Library pane selection, the startup library and per-provider photo formats
 * complete the contract.
 */
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.ViewModels.Library.Pictures.Unsplash;
using ZaltaVan.Views.Library;
using System.Collections.Generic;
using System.Reflection;

namespace ZaltaVan.ViewModels.Library
{
    public interface IOfficeInserter
    {
        bool CanInsertCharts { get; }
        bool CanInsertExcelTemplates { get; }
        bool CanInsertIcons { get; }
        bool CanInsertMaps { get; }
        bool CanInsertPictures { get; }
        bool CanInsertTemplates { get; }
        bool CanInsertShapes { get; }
        bool CanInsertTombstones { get; }
        bool CanInsertWordTemplates { get; }


        bool IsExcel { get; }
        bool IsPowerPoint { get; }
        bool IsWord { get; }


        // ReSharper disable once UnusedMember.Global
        string MapsTitle { get; }

        // ReSharper disable once UnusedMember.Global
        LibraryUserControl TemplatesLibraryUserControl { get; }
        LibraryUserControl ShapesLibraryUserControl { get; }
        LibraryUserControl TombstonesLibraryUserControl { get; }
        
        LibraryType DefaultLibrary { get; }

        List<PexelsPhotoFormatCategory> GetSpecificPexelsPicturesFormat();
        List<UnsplashPhotoFormatCategory> GetSpecificUnsplashPicturesFormat();
        LibraryType GetStartupLibrary();
        void InsertBasedOnClipboard();
        /// <summary>
        /// Shape, chart and map insertion take an Assembly. Icon, logo and picture insertion take a
        /// float insertFactor instead, and the icon and logo methods add a canRecolorIcons flag.
        /// </summary>
        bool InsertLibraryShape(PuLibraryItemResource puLibraryItemResource, Assembly assembly);
        bool InsertChart(PuLibraryItemResource puLibraryItemResource, Assembly assembly);
        bool InsertLogoDevLogo(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor);
        bool InsertPicture(PuLibraryItemResource puLibraryItemResource, float insertFactor);
        bool InsertExtensionIcon(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor);
        bool InsertLocalSharedFolderIcon(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor);
        bool InsertLocalConfiguredIcon(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor);
        bool InsertLocalPicture(PuLibraryItemResource puLibraryItemResource, float insertFactor);
        bool InsertMap(PuLibraryItemResource puLibraryItemResource, Assembly assembly);

        /// <summary>
        /// Stock-photo inserts take each provider's own format enum. The Freepik insert takes no
        /// format.
        /// </summary>
        bool InsertPexelsImage(PuLibraryItemResource puLibraryItemResource, PexelPhotoFormat format);
        bool InsertUnsplashImage(PuLibraryItemResource puLibraryItemResource, PuUnsplashPhotoFormat format);
        bool InsertFreepikImage(PuLibraryItemResource puLibraryItemResource);



        /// <summary>
        /// Bing and computer picture insertion take no resource and return nothing.
        /// </summary>
        void InsertPictureFromBing();
        void InsertPictureFromComputer();

        /// <summary>
        /// Takes the library extension alongside the resource, unlike InsertExtensionIcon.
        /// </summary>
        bool InsertExtensionPuDesignIcon(PuLibraryItemResource puLibraryItemResource, IPuLibraryExtension libraryExtension);

        /// <summary>
        /// OpenLibraryPane and SetStartupLibrary take a LibraryType, the same type returned by
        /// GetStartupLibrary and DefaultLibrary.
        /// </summary>
        void OpenLibraryPane(LibraryType libraryType);
        void SetStartupLibrary(LibraryType libraryType);
        bool TrySaveOfficeFile();
    }
}
