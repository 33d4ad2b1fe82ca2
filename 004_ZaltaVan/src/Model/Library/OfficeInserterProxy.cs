/*
 * Wraps another IOfficeInserter and forwards every member to it unchanged, adding a license-usage
 * count before three kinds of insertion. Chart, map and extension icon insertions first report the
 * library extension to the shared LibraryInserterIpCheck, then delegate. Because the count happens
 * before delegation, it advances even if the wrapped insertion returns false or throws. Shapes,
 * pictures, local icons, logos and stock images pass straight through uncounted, and this class
 * never calls the template check.
 */
using System.Collections.Generic;
using ZaltaVan.Model.Images;
using System.Reflection;
using System.Windows.Documents;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.ViewModels.Library.Pictures.Unsplash;
using ZaltaVan.Views.Library;
using PuCommon.Model.Contracts;
using ZaltaVan.Model.Extensions;

namespace ZaltaVan.Model.Library
{
    /// <summary>
    /// Members are implemented explicitly, so they are reachable only through an IOfficeInserter
    /// reference and not through the proxy's own type. The class declares no abstract members;
    /// derived types only supply the two collaborators.
    /// </summary>
    public abstract class OfficeInserterProxy : IOfficeInserter
    {
        /// <summary>
        /// The inserter every member delegates to; all capability flags, titles and controls come
        /// from it.
        /// </summary>
        private readonly IOfficeInserter _pptInserter;
        /// <summary>
        /// Holds the counters; passing the same instance to several proxies makes them share counts
        /// and thresholds.
        /// </summary>
        private readonly LibraryInserterIpCheck _ipCheck;

        /// <summary>
        /// Both arguments are checked for null before being stored, so the fields are set after
        /// construction.
        /// </summary>
        protected OfficeInserterProxy(IOfficeInserter pptInserter, LibraryInserterIpCheck ipCheck)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(pptInserter, nameof(pptInserter)));
            PuContract.RequiresNotNull(PuContract.CheckParam(ipCheck, nameof(ipCheck)));

            _pptInserter = pptInserter;
            _ipCheck = ipCheck;
        }

        /// <summary>
        /// Capability flags and the application kind are read from the wrapped inserter on each
        /// access, not cached here.
        /// </summary>
        bool IOfficeInserter.CanInsertCharts => _pptInserter.CanInsertCharts;

        bool IOfficeInserter.CanInsertExcelTemplates => _pptInserter.CanInsertExcelTemplates;

        bool IOfficeInserter.CanInsertIcons => _pptInserter.CanInsertIcons;

        bool IOfficeInserter.CanInsertMaps => _pptInserter.CanInsertMaps;

        bool IOfficeInserter.CanInsertPictures => _pptInserter.CanInsertPictures;

        bool IOfficeInserter.CanInsertTemplates => _pptInserter.CanInsertTemplates;

        bool IOfficeInserter.CanInsertShapes => _pptInserter.CanInsertShapes;

        bool IOfficeInserter.CanInsertTombstones => _pptInserter.CanInsertTombstones;

        bool IOfficeInserter.CanInsertWordTemplates => _pptInserter.CanInsertWordTemplates;

        bool IOfficeInserter.IsExcel => _pptInserter.IsExcel;

        bool IOfficeInserter.IsPowerPoint => _pptInserter.IsPowerPoint;

        bool IOfficeInserter.IsWord => _pptInserter.IsWord;

        string IOfficeInserter.MapsTitle => _pptInserter.MapsTitle;

        LibraryUserControl IOfficeInserter.TemplatesLibraryUserControl => _pptInserter.TemplatesLibraryUserControl;

        LibraryUserControl IOfficeInserter.ShapesLibraryUserControl => _pptInserter.ShapesLibraryUserControl;

        LibraryUserControl IOfficeInserter.TombstonesLibraryUserControl => _pptInserter.TombstonesLibraryUserControl;

        Model.Library.LibraryType IOfficeInserter.DefaultLibrary => _pptInserter.DefaultLibrary;

        /// <summary>
        /// Format lists are returned exactly as the wrapped inserter gives them, with no filtering
        /// here.
        /// </summary>
        List<PexelsPhotoFormatCategory> IOfficeInserter.GetSpecificPexelsPicturesFormat()
        {
            return _pptInserter.GetSpecificPexelsPicturesFormat();
        }

        List<UnsplashPhotoFormatCategory> IOfficeInserter.GetSpecificUnsplashPicturesFormat()
        {
            return _pptInserter.GetSpecificUnsplashPicturesFormat();
        }

        Model.Library.LibraryType IOfficeInserter.GetStartupLibrary()
        {
            return _pptInserter.GetStartupLibrary();
        }

        void IOfficeInserter.InsertBasedOnClipboard()
        {
            _pptInserter.InsertBasedOnClipboard();
        }

        /// <summary>
        /// Library shapes are not counted by the check.
        /// </summary>
        bool IOfficeInserter.InsertLibraryShape(PuLibraryItemResource puImage, Assembly assembly)
        {
            return _pptInserter.InsertLibraryShape(puImage, assembly);
        }

        bool IOfficeInserter.InsertChart(PuLibraryItemResource puImage, Assembly assembly)
        {
            // Reads puImage.LibraryExtension before delegating, so a null puImage throws here
            // instead of reaching the wrapped inserter.
            _ipCheck.CheckCharts(puImage.LibraryExtension);

            // The result is returned unchanged; a failed insertion has already been counted.
            return _pptInserter.InsertChart(puImage, assembly);
        }

        bool IOfficeInserter.InsertLogoDevLogo(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
        {
            return _pptInserter.InsertLogoDevLogo(puImage, canRecolorIcons, insertFactor);
        }

        bool IOfficeInserter.InsertPicture(PuLibraryItemResource puImage, float insertFactor)
        {
            // Pictures are not counted, and neither are the local, Pexels, Unsplash and Freepik
            // variants below.
            return _pptInserter.InsertPicture(puImage, insertFactor);
        }

        bool IOfficeInserter.InsertExtensionIcon(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
        {
            // Shares the icon counter with InsertExtensionPuDesignIcon. For example, with an icon
            // threshold of 2, one icon from each method triggers the notice.
            _ipCheck.CheckIcons(puImage.LibraryExtension);

            return _pptInserter.InsertExtensionIcon(puImage, canRecolorIcons, insertFactor);
        }

        bool IOfficeInserter.InsertLocalSharedFolderIcon(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
        {
            return _pptInserter.InsertLocalSharedFolderIcon(puImage, canRecolorIcons, insertFactor);
        }

        bool IOfficeInserter.InsertLocalConfiguredIcon(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
        {
            return _pptInserter.InsertLocalConfiguredIcon(puImage, canRecolorIcons, insertFactor);
        }

        bool IOfficeInserter.InsertLocalPicture(PuLibraryItemResource puImage, float insertFactor)
        {
            return _pptInserter.InsertLocalPicture(puImage, insertFactor);
        }

        bool IOfficeInserter.InsertMap(PuLibraryItemResource puImage, Assembly assembly)
        {
            // Maps have their own counter, independent of charts and icons.
            _ipCheck.CheckMaps(puImage.LibraryExtension);

            return _pptInserter.InsertMap(puImage, assembly);
        }

        bool IOfficeInserter.InsertExtensionPuDesignIcon(PuLibraryItemResource puImage, IPuLibraryExtension libraryExtension)
        {
            // Counts using the separate libraryExtension argument rather than
            // puImage.LibraryExtension, so a null puImage does not fail at this step.
            _ipCheck.CheckIcons(libraryExtension);

            return _pptInserter.InsertExtensionPuDesignIcon(puImage, libraryExtension);
        }

        bool IOfficeInserter.InsertPexelsImage(PuLibraryItemResource puImage, PexelPhotoFormat format)
        {
            return _pptInserter.InsertPexelsImage(puImage, format);
        }

        bool IOfficeInserter.InsertUnsplashImage(PuLibraryItemResource puImage, PuUnsplashPhotoFormat format)
        {
            return _pptInserter.InsertUnsplashImage(puImage, format);
        }

        bool IOfficeInserter.InsertFreepikImage(PuLibraryItemResource puImage)
        {
            return _pptInserter.InsertFreepikImage(puImage);
        }

        void IOfficeInserter.InsertPictureFromBing()
        {
            _pptInserter.InsertPictureFromBing();
        }

        void IOfficeInserter.InsertPictureFromComputer()
        {
            _pptInserter.InsertPictureFromComputer();
        }

        /// <summary>
        /// Pane and startup-library settings are forwarded without touching the check counters.
        /// </summary>
        void IOfficeInserter.OpenLibraryPane(Model.Library.LibraryType libraryType)
        {
            _pptInserter.OpenLibraryPane(libraryType);
        }

        void IOfficeInserter.SetStartupLibrary(Model.Library.LibraryType libraryType)
        {
            _pptInserter.SetStartupLibrary(libraryType);
        }

        bool IOfficeInserter.TrySaveOfficeFile()
        {
            return _pptInserter.TrySaveOfficeFile();
        }
    }
}
