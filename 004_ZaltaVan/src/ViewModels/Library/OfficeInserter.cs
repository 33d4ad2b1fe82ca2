using System.Collections.Generic;
using System.Reflection;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Office;
using PuTranslations.Properties;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.ViewModels.Library.Pictures.Unsplash;
using ZaltaVan.Views.Library;

namespace ZaltaVan.ViewModels.Library
{
    /// <summary>
    /// Base of each host's library inserter (PowerPoint, Excel, Word): the host says what it can
    /// insert and how; what all hosts share (the startup library, the paste of copied content
    /// with source formatting or the destination theme, the defaults of what a host lacks) is here.
    /// </summary>
    public abstract class OfficeInserter : IOfficeInserter
    {
        private LibraryType? _startupLibrary;

        protected OfficeInserter()
        {
        }

        protected OfficeInserter(IOfficeColorManager colorManager, IUserSettingsManagerPu userSettingsPu,
            INotificationManager notificationManager, IOfficeVersionManager officeVersionManager)
        {
            ColorManager = colorManager;
            UserSettingsPu = userSettingsPu;
            NotificationManager = notificationManager;
            OfficeVersionManager = officeVersionManager;
        }

        protected IOfficeColorManager ColorManager { get; }

        protected IUserSettingsManagerPu UserSettingsPu { get; }

        protected INotificationManager NotificationManager { get; }

        protected IOfficeVersionManager OfficeVersionManager { get; }

        public abstract bool IsWord { get; }
        public abstract bool IsExcel { get; }
        public abstract bool IsPowerPoint { get; }
        public abstract LibraryType DefaultLibrary { get; }

        public abstract bool CanInsertExcelTemplates { get; }
        public abstract bool CanInsertWordTemplates { get; }
        public abstract bool CanInsertTemplates { get; }
        public abstract bool CanInsertCharts { get; }
        public abstract bool CanInsertTombstones { get; }
        public virtual bool CanInsertShapes => false;
        public bool CanInsertIcons => true;
        public bool CanInsertMaps => true;
        public bool CanInsertPictures => true;

        public virtual string MapsTitle => Translations.MAPS;

        public abstract LibraryUserControl TemplatesLibraryUserControl { get; }
        public virtual LibraryUserControl ShapesLibraryUserControl => null;
        public virtual LibraryUserControl TombstonesLibraryUserControl => null;

        /// <summary>
        /// The library the pane opens on: the last one set, else the host's default.
        /// </summary>
        public LibraryType GetStartupLibrary()
        {
            return _startupLibrary ?? DefaultLibrary;
        }

        public void SetStartupLibrary(LibraryType libraryType)
        {
            _startupLibrary = libraryType;
        }

        public abstract void OpenLibraryPane(LibraryType libraryType);

        /// <summary>
        /// Pastes what was copied with its own formatting or in the destination's theme, as the
        /// user chose.
        /// </summary>
        public void InsertBasedOnClipboard()
        {
            if (UserSettingsPu != null && UserSettingsPu.ShouldInsertWithSourceFormatting)
            {
                InsertWithSourceFormatting();
            }
            else
            {
                InsertAsDestinationTheme();
            }
        }

        protected abstract void InsertAsDestinationTheme();
        protected abstract void InsertWithSourceFormatting();

        public abstract bool TrySaveOfficeFile();
        public abstract void InsertPictureFromComputer();
        public abstract void InsertPictureFromBing();

        public virtual bool InsertLibraryShape(PuLibraryItemResource puLibraryItemResource, Assembly assembly) => false;
        public abstract bool InsertMap(PuLibraryItemResource puLibraryItemResource, Assembly assembly);
        public abstract bool InsertChart(PuLibraryItemResource puLibraryItemResource, Assembly assembly);
        public abstract bool InsertExtensionPuDesignIcon(PuLibraryItemResource puLibraryItemResource, IPuLibraryExtension libraryExtension);
        public abstract bool InsertPexelsImage(PuLibraryItemResource puLibraryItemResource, PexelPhotoFormat format);
        public abstract bool InsertUnsplashImage(PuLibraryItemResource puLibraryItemResource, PuUnsplashPhotoFormat format);
        public abstract bool InsertFreepikImage(PuLibraryItemResource puLibraryItemResource);
        public abstract bool InsertPicture(PuLibraryItemResource puLibraryItemResource, float insertFactor);
        public abstract bool InsertExtensionIcon(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor);
        public abstract bool InsertLocalSharedFolderIcon(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor);
        public abstract bool InsertLocalConfiguredIcon(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor);
        public abstract bool InsertLogoDevLogo(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor);
        public abstract bool InsertLocalPicture(PuLibraryItemResource puLibraryItemResource, float insertFactor);

        public abstract List<PexelsPhotoFormatCategory> GetSpecificPexelsPicturesFormat();
        public abstract List<UnsplashPhotoFormatCategory> GetSpecificUnsplashPicturesFormat();
    }
}
