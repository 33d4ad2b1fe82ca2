using System.Collections.Generic;
using GalaSoft.MvvmLight.Messaging;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using ZaltaVan.Model.Download;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Pictures.Pexels;
using ZaltaVan.Model.Library.Pictures.Unsplash;
using ZaltaVan.Model.SharedLibraries.Services;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.Library.Charts;
using ZaltaVan.ViewModels.Library.Icons;
using ZaltaVan.ViewModels.Library.Maps;
using ZaltaVan.ViewModels.Library.Pictures;

namespace ZaltaVan.ViewModels.TaskPane
{
    /// <summary>
    /// The library task pane: which libraries the host's inserter can fill, the view models of the
    /// icons, pictures, maps and charts libraries (the templates, shapes and tombstones are the
    /// inserter's own panes), and the library shown, each library read when first shown.
    /// </summary>
    public class TaskPaneLibraryViewModel : MainViewModel
    {
        private readonly IOfficeInserter _officeInserter;
        private readonly HashSet<LibraryType> _initializedLibraries = new HashSet<LibraryType>();
        private LibraryType _library;

        public TaskPaneLibraryViewModel(IOfficeInserter officeInserter, IMessenger messenger, INotificationManager notificationManager,
            ITaskPaneLibrarySettings taskPaneLibrarySettings, IUserSettingsManagerPu userSettingsPu, IOfficeVersionManager officeVersionManager,
            ISharedLibrariesService sharedLibrariesService, IDownloadFilesService downloadFilesService, IExtensionsLoaderService extensionsLoaderService)
            : this(officeInserter, messenger, notificationManager)
        {
            Icons = new InsertIconsViewModel(userSettingsPu, officeVersionManager, extensionsLoaderService);
            Pictures = new InsertPicturesViewModel(new PexelsPicturesManager(notificationManager), new UnsplashDownloadLocationLink(), taskPaneLibrarySettings,
                userSettingsPu, officeVersionManager, sharedLibrariesService, downloadFilesService, notificationManager, extensionsLoaderService);
            Maps = new InsertMapsViewModel(notificationManager, userSettingsPu, extensionsLoaderService);
            Charts = new InsertChartsViewModel(notificationManager, userSettingsPu, extensionsLoaderService);
        }

        /// <summary>
        /// The flags only, without the libraries (the design-time sample's).
        /// </summary>
        public TaskPaneLibraryViewModel(IOfficeInserter officeInserter, IMessenger messenger, INotificationManager notificationManager)
        {
            _officeInserter = officeInserter;
        }

        public static string TaskPaneTitle => Translations.LIBRARY_LONG;

        public bool CanInsertTemplates { get; set; }
        public bool CanInsertIcons { get; set; }
        public bool CanInsertPictures { get; set; }
        public bool CanInsertMaps { get; set; }
        public bool CanInsertCharts { get; set; }
        public bool CanInsertTombstones { get; set; }
        public bool CanInsertShapes { get; set; }

        public InsertIconsViewModel Icons { get; }
        public InsertPicturesViewModel Pictures { get; }
        public InsertMapsViewModel Maps { get; }
        public InsertChartsViewModel Charts { get; }

        /// <summary>
        /// The library shown (its tab); the Excel, Word and shared Excel templates are the templates tab,
        /// the local pictures and charts Excel's buttons ask for the pictures and charts tabs.
        /// </summary>
        public LibraryType Library
        {
            get => _library;
            set
            {
                Set(ref _library, value switch
                {
                    LibraryType.ExcelTemplates or LibraryType.WordTemplates or LibraryType.SharedExcelTemplates => LibraryType.Templates,
                    LibraryType.LocalPictures => LibraryType.Pictures,
                    LibraryType.LocalCharts => LibraryType.Charts,
                    _ => value
                });
                InitializeLibrary(_library);
            }
        }

        /// <summary>
        /// Opens on the library the inserter starts on: the one an insert button asked for, else
        /// the host's default.
        /// </summary>
        public void Initialize()
        {
            CanInsertTemplates = _officeInserter.CanInsertTemplates || _officeInserter.CanInsertExcelTemplates || _officeInserter.CanInsertWordTemplates;
            CanInsertIcons = _officeInserter.CanInsertIcons;
            CanInsertPictures = _officeInserter.CanInsertPictures;
            CanInsertMaps = _officeInserter.CanInsertMaps;
            CanInsertCharts = _officeInserter.CanInsertCharts;
            CanInsertTombstones = _officeInserter.CanInsertTombstones;
            CanInsertShapes = _officeInserter.CanInsertShapes;
            Library = _officeInserter.GetStartupLibrary();
            LogHelper.Information("Library pane opened on " + Library);
        }

        private void InitializeLibrary(LibraryType library)
        {
            if (!_initializedLibraries.Add(library))
            {
                return;
            }

            switch (library)
            {
                case LibraryType.Icons:
                    Icons.Initialize(_officeInserter);
                    break;
                case LibraryType.Pictures:
                    Pictures.Initialize(_officeInserter);
                    break;
                case LibraryType.Maps:
                    Maps.Initialize(_officeInserter);
                    break;
                case LibraryType.Charts:
                    Charts.Initialize(_officeInserter);
                    break;
            }
        }
    }
}
