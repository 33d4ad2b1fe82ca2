/*
 * Drives the picture-library panel. Its horizontal categories are plugin extensions, four online
 * providers (Pexels, Unsplash, a Freepik image generator and Logo.dev), shared folders,
 * user-configured folders, shared archives and a final configure-libraries entry. The selected
 * category's Id decides which helper object filtering, searching, listing, lazy loading and
 * insertion are sent to. Initialize must run first: it stores the Office inserter, builds the
 * helper lists, selects the first category and loads option lists from the saved task-pane
 * settings. Online searches record their page index and total count so MoreResults can drive
 * paging, and configured-library edits come back through the OnConfiguredPicturesUpdate event.
 */
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Download;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.License;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Pictures;
using ZaltaVan.Model.Library.Pictures.Freepik;
using ZaltaVan.Model.Library.Pictures.Freepik.Parameters;
using ZaltaVan.Model.Library.Pictures.Pexels;
using ZaltaVan.Model.Library.Pictures.Unsplash;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Server;
using ZaltaVan.Model.SharedLibraries;
using ZaltaVan.Model.SharedLibraries.Services;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.Properties;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library.Images;
using ZaltaVan.ViewModels.Library.Pictures.Freepik;
using ZaltaVan.ViewModels.Library.Pictures.LogoDev;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.ViewModels.Library.Pictures.Unsplash;
using ZaltaVan.Model;
using PuCommon.Model.Settings;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Common;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using LicenseManager = ZaltaVan.Model.Helpers.LicenseManager;
using System.Windows.Media;
using WpfToolkit.Controls;
using Process = System.Diagnostics.Process;

namespace ZaltaVan.ViewModels.Library.Pictures
{
    /// <summary>
    /// Every source is identified by its horizontal category Id. That Id is one of the four
    /// provider keys, an extension Id, or a folder path for shared folders, configured folders and
    /// archives. Each Is... property and GetCurrent... lookup compares only against
    /// HorizontalCategory.Id, so these values must not collide.
    /// </summary>
    public class InsertPicturesViewModel : InsertLibraryViewModel
    {
        private readonly IDownloadFilesService _downloadFilesService;

        private readonly IExtensionsLoaderService _extensionsLoaderService;

        private readonly INotificationManager _notificationManager;

        private readonly IOfficeVersionManager _officeVersionManager;

        private readonly IPexelsPicturesManager _pexelsPicturesManager;

        private readonly ISharedLibrariesService _sharedLibrariesService;

        /// <summary>
        /// Holds the default choice for each provider option. The Initialize... methods read it
        /// back to preselect a value, and the Current... setters write a new choice into it.
        /// </summary>
        private readonly ITaskPaneLibrarySettings _taskPaneLibrarySettings;

        private readonly IUnsplashDownloadLocationLink _unsplashDownloadLocationLink;

        /// <summary>
        /// Supplies the user's configured picture folders, the favourite category path and the
        /// SharePoint rights flag used when downloading archives.
        /// </summary>
        private readonly IUserSettingsManagerPu _userSettingsPu;

        /// <summary>
        /// Size bounds visible to the rest of the assembly. Freepik tiles get 200 instead of the
        /// 160 used for the other sources.
        /// </summary>
        internal const double PICTURES_MAX_WIDTH = 160;

        internal const double PICTURES_MAX_HEIGHT = 160;

        internal const double FREEPIK_PICTURES_MAX_WIDTH = 200;

        internal const double FREEPIK_PICTURES_MAX_HEIGHT = 200;

        /// <summary>
        /// Assigned only in Initialize. Every helper constructor, the provider Initialize calls,
        /// the inserter-specific Pexels and Unsplash formats, and the From... commands use it, so
        /// none of them can work before Initialize has run.
        /// </summary>
        private IOfficeInserter _officeInserter;

        /// <summary>
        /// The provider keys serve both as horizontal category Ids and as keys of
        /// _publishedPicturesInsertion. The typed accessors and the Is... checks depend on both
        /// uses matching exactly.
        /// </summary>
        private const string PEXELS_PICTURES_KEY = "Pexels pictures";

        private const string UNSPLASH_PICTURES_KEY = "Unsplash pictures";

        private const string FREEPIK_PICTURES_KEY = "Freepik pictures";

        private const string LOGO_DEV_LOGOS_KEY = "Logo.dev logos";

        /// <summary>
        /// Id of the pseudo-category that lists configured libraries as tiles.
        /// GetLazyLoadingHorizontalCategoriesImpl adds it after every other category, and the Add
        /// branch of ConfiguredPicturesUpdate inserts at Count - 1 to stay in front of it.
        /// </summary>
        private const string CONFIGURE_LIBRARIES_KEY = "Configure libraries";

        /// <summary>
        /// The site constants are opened through Process.Start by the GoTo...WebSite commands. The
        /// Unsplash one carries referral query parameters.
        /// </summary>
        private const string PEXELS_WEB_SITE_URL = "https://www.pexels.com";

        /// <summary>
        /// The image file names are assigned to ImagePath on the matching provider categories in
        /// GetLazyLoadingHorizontalCategoriesImpl.
        /// </summary>
        private const string PEXELS_LIBRARY_IMAGE = "pexels_32x32.png";

        private const string UNSPLASH_WEB_SITE_URL = "https://unsplash.com/?utm_source=Zaltavan&utm_medium=referral";

        private const string UNSPLASH_LIBRARY_IMAGE = "unsplash_32x32.png";

        private const string FREEPIK_LIBRARY_IMAGE = "freepik_41x40.png";

        private const string LOGO_DEV_WEB_SITE_URL = "https://logo.dev";

        private const string LOGO_DEV_LIBRARY_IMAGE = "logo_dev_32x32.png";

        /// <summary>
        /// Opened by SelectTileCommand when the chosen tile is disabled, instead of inserting the
        /// picture.
        /// </summary>
        private const string UPGRADE_WEB_SITE_URL = "https://upgrade.example";

        /// <summary>
        /// The last query text per provider. PerformSearch stores it even when nothing is found,
        /// and LoadMorePicturesCommand reuses it to request the next page of the same search.
        /// </summary>
        private string _previousPexelsSearch = string.Empty;

        private string _previousUnsplashSearch = string.Empty;

        /// <summary>
        /// PuExtensionsPictures is rebuilt on each Initialize. The other three lists are only
        /// appended to, by Initialize and the Add and Delete paths of ConfiguredPicturesUpdate.
        /// Lookups take the first entry whose category Id matches.
        /// </summary>
        public List<InsertPuExtensionPictures> PuExtensionsPictures = new List<InsertPuExtensionPictures>();

        public List<InsertSharedPicturesFolder> SharedPicturesFolder = new List<InsertSharedPicturesFolder>();

        public List<InsertConfiguredPictures> ConfiguredPictures = new List<InsertConfiguredPictures>();

        public List<InsertSharedPicturesArchive> SharedPicturesArchive = new List<InsertSharedPicturesArchive>();

        /// <summary>
        /// Built in the constructor with exactly one helper per provider key. The typed accessors
        /// below read it with as, which yields the right type because each key's entry is created
        /// with that type.
        /// </summary>
        private readonly Dictionary<string, InsertResourcesImpl> _publishedPicturesInsertion;

        /// <summary>
        /// Each icon is loaded once per instance when the view model is constructed.
        /// </summary>
        public ImageSource FromComputerImage { get; } = ResourcesManager.GetImageSource(Constants.IMAGE_FILE_FREE_PATH);

        public ImageSource FromBingImage { get; } = ResourcesManager.GetImageSource(Constants.IMAGE_FILE_FREE_BING_PATH);

        public ImageSource DeleteWhiteImage { get; } = ResourcesManager.GetImageSource(Constants.IMAGE_DELETE_WHITE_PATH);

        public ImageSource ReloadImage { get; } = ResourcesManager.GetImageSource(Constants.RELOAD_FREEPIK_PATH);

        public ImageSource ReloadWhiteImage { get; } = ResourcesManager.GetImageSource(Constants.RELOAD_WHITE_FREEPIK_PATH);

        /// <summary>
        /// Only stores services and creates the four provider helpers. No category, helper list or
        /// option list exists until Initialize is called. The Freepik helper is the only one built
        /// without the notification manager.
        /// </summary>
        public InsertPicturesViewModel(IPexelsPicturesManager pexelsPicturesManager, IUnsplashDownloadLocationLink unsplashDownloadLocationLink, ITaskPaneLibrarySettings taskPaneLibrarySettings, IUserSettingsManagerPu userSettingsPu, IOfficeVersionManager officeVersionManager, ISharedLibrariesService sharedLibrariesService, IDownloadFilesService downloadFilesService, INotificationManager notificationManager, IExtensionsLoaderService extensionsLoaderService)
        {
            _pexelsPicturesManager = pexelsPicturesManager;

            _unsplashDownloadLocationLink = unsplashDownloadLocationLink;

            _taskPaneLibrarySettings = taskPaneLibrarySettings;

            _userSettingsPu = userSettingsPu;

            _officeVersionManager = officeVersionManager;

            _sharedLibrariesService = sharedLibrariesService;

            _downloadFilesService = downloadFilesService;

            _notificationManager = notificationManager;

            _extensionsLoaderService = extensionsLoaderService;

            _publishedPicturesInsertion = new Dictionary<string, InsertResourcesImpl>
            {
                [PEXELS_PICTURES_KEY] = new InsertPexelsPictures(notificationManager),
                [UNSPLASH_PICTURES_KEY] = new InsertUnsplashPictures(notificationManager),
                [FREEPIK_PICTURES_KEY] = new InsertFreepikPictures(),
                [LOGO_DEV_LOGOS_KEY] = new InsertLogoDevLogos(notificationManager)
            };
        }

        /// <summary>
        /// Every read builds new view models from the saved configured libraries. Each one receives
        /// the event's current invocation list, which is null until Initialize subscribes
        /// ConfiguredPicturesUpdate.
        /// </summary>
        public List<PuConfiguredPicturesLibrariesViewModel> ConfiguredPicturesLibraries => _userSettingsPu.ConfiguredPicturesLibraries.Select(ct => new PuConfiguredPicturesLibrariesViewModel(ct,
            OnConfiguredPicturesUpdate, _userSettingsPu, _notificationManager)).ToList();

        /// <summary>
        /// Handlers receive the update mode as sender, not the raising object.
        /// ConfiguredPicturesUpdate casts sender back to ConfiguredLibraryUpdateMode, and
        /// AddConfiguredPicturesCommand passes the mode the same way.
        /// </summary>
        public event EventHandler<PuConfiguredPicturesLibrariesViewModel> OnConfiguredPicturesUpdate;

        /// <summary>
        /// The comparison relies on the order of the OfficeVersionType enum, so any version
        /// declared at or after Office2016 enables the Bing entry.
        /// </summary>
        public bool CanInsertFromBing => OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= ZaltaVan.Model.Enums.OfficeVersionType.Office2016;

        /// <summary>
        /// Covers the extension and provider categories only. Shared folders, configured folders,
        /// archives and the configure-libraries entry leave it false.
        /// </summary>
        public bool IsPictures => IsPexelsPictures || IsUnsplashPictures || IsLogoDevLogos || IsExtensionPictures || IsFreepikPictures;

        public bool IsPexelsPictures => HorizontalCategory.Id == PEXELS_PICTURES_KEY;

        public bool IsUnsplashPictures => HorizontalCategory.Id == UNSPLASH_PICTURES_KEY;

        public bool IsFreepikPictures => HorizontalCategory.Id == FREEPIK_PICTURES_KEY;

        public bool IsLogoDevLogos => HorizontalCategory.Id == LOGO_DEV_LOGOS_KEY;

        /// <summary>
        /// Each of these scans its helper list on every read, so callers that branch on them
        /// repeatedly pay a linear search each time.
        /// </summary>
        public bool IsSharedPicturesFolder => SharedPicturesFolder.Any(p => p.HorizontalCategory.Id == HorizontalCategory.Id);

        public bool IsConfiguredPictures => ConfiguredPictures.Any(p => p.HorizontalCategory.Id == HorizontalCategory.Id);

        public bool IsExtensionPictures => PuExtensionsPictures.Any(p => p.HorizontalCategory.Id == HorizontalCategory.Id);

        public bool IsConfigureLibraries => HorizontalCategory.Id == CONFIGURE_LIBRARIES_KEY;

        public bool IsSharedPicturesArchive => SharedPicturesArchive.Any(p => p.HorizontalCategory.Id == HorizontalCategory.Id);

        /// <summary>
        /// The from-computer and from-Bing options are offered only with the Pexels, Unsplash and
        /// Logo.dev categories.
        /// </summary>
        public bool CanHaveFromPcFromBing => IsPexelsPictures || IsUnsplashPictures || IsLogoDevLogos;

        public InsertPexelsPictures PexelsPictures => _publishedPicturesInsertion[PEXELS_PICTURES_KEY] as InsertPexelsPictures;

        public InsertUnsplashPictures UnsplashPictures => _publishedPicturesInsertion[UNSPLASH_PICTURES_KEY] as InsertUnsplashPictures;

        public InsertFreepikPictures FreepikPictures => _publishedPicturesInsertion[FREEPIK_PICTURES_KEY] as InsertFreepikPictures;

        public InsertLogoDevLogos LogoDevLogos => _publishedPicturesInsertion[LOGO_DEV_LOGOS_KEY] as InsertLogoDevLogos;

        /// <summary>
        /// This view model supplies no filterable library settings to the base class.
        /// </summary>
        protected override FilterableLibrarySettings FilterableLibrarySettings => null;

        /// <summary>
        /// Assigned by InitializePexelsPicturesFormat. It holds five fixed formats followed by
        /// whatever the inserter adds.
        /// </summary>
        public List<PexelsPhotoFormatCategory> PexelsPhotoFormatCategories { get; set; }

        public PexelsPhotoFormatCategory CurrentPexelsPhotoFormatCategory
        {
            get
            {
                return _currentPexelsPhotoFormatCategory;
            }
            set
            {
                // SetProperty returns true only when the value actually changes. Only then is the
                // chosen format saved as the new default, so reassigning the same item writes
                // nothing.
                if (SetProperty(ref _currentPexelsPhotoFormatCategory, value))
                {
                    _taskPaneLibrarySettings.PexelsDefaultPhotoFormatType = value.Format;
                }
            }
        }

        public List<UnsplashPhotoFormatCategory> UnsplashPhotoFormatCategories { get; set; }

        public UnsplashPhotoFormatCategory CurrentUnsplashPhotoFormatCategory
        {
            get
            {
                return _currentUnsplashPhotoFormatCategory;
            }
            set
            {
                // Same change-only persistence as the Pexels setter, writing the Unsplash default
                // format.
                if (SetProperty(ref _currentUnsplashPhotoFormatCategory, value))
                {
                    _taskPaneLibrarySettings.UnsplashDefaultPhotoFormatType = value.Format;
                }
            }
        }

        /// <summary>
        /// Starts true through its field initializer, and FilterWithHorizontalCategory re-raises it
        /// on every category change so the panel redraws its expander.
        /// </summary>
        public bool IsFreepikParametersExpanded
        {
            get
            {
                return _isFreepikParametersExpanded;
            }
            set
            {
                SetProperty(ref _isFreepikParametersExpanded, value);
            }
        }

        /// <summary>
        /// Licensed users see the monthly credit-reset text, and others see the upgrade prompt.
        /// </summary>
        public string FreepikCreditsTooltip => LicenseManager.Instance.IsValidLicense ? Translations.YOUR_CREDITS_WILL_RESET_THE_FIRST_DAY_OF_EACH_MONTH : Translations.UPGRADE_TO_PREMIUM_TO_UNLOCK_THIS_FEATURE;

        public string Prompt
        {
            get
            {
                return _prompt;
            }
            set
            {
                SetProperty(ref _prompt, value);
            }
        }

        public List<FreepikImageSizeCategory> FreepikImageSizeCategories { get; set; }

        /// <summary>
        /// True only while the Freepik category is selected and the server reports Freepik
        /// information, so the generator data stays hidden in all other categories.
        /// </summary>
        public bool HasFreepikData
        {
            get
            {
                if (IsFreepikPictures)
                {
                    return ServerManager.Instance.FeaturesInformation.HasFreepikInformation;
                }

                return false;
            }
        }

        /// <summary>
        /// Falls back to 0 when the server has no Freepik information, so the Credits member is
        /// read only when that information exists.
        /// </summary>
        public int FreepikCredits => !ServerManager.Instance.FeaturesInformation.HasFreepikInformation ? 0 : ServerManager.Instance.FeaturesInformation.FreepikInformation.Credits;

        public FreepikImageSizeCategory CurrentFreepikImageSizeCategory
        {
            get
            {
                return _currentFreepikImageSizeCategory;
            }
            set
            {
                // Each Freepik option setter follows the same pattern: a real change is written to
                // the matching default in _taskPaneLibrarySettings, so the next Initialize
                // preselects it.
                if (SetProperty(ref _currentFreepikImageSizeCategory, value))
                {
                    _taskPaneLibrarySettings.FreepikDefaultImageSizeType = value.Size;
                }
            }
        }

        public List<FreepikImageStyleCategory> FreepikImageStyleCategories { get; set; }

        public FreepikImageStyleCategory CurrentFreepikImageStyleCategory
        {
            get
            {
                return _currentFreepikImageStyleCategory;
            }
            set
            {
                if (SetProperty(ref _currentFreepikImageStyleCategory, value))
                {
                    _taskPaneLibrarySettings.FreepikDefaultImageStyleType = value.Style;
                }
            }
        }

        public List<FreepikImageColorCategory> FreepikImageColorCategories { get; set; }

        public FreepikImageColorCategory CurrentFreepikImageColorCategory
        {
            get
            {
                return _currentFreepikImageColorCategory;
            }
            set
            {
                if (SetProperty(ref _currentFreepikImageColorCategory, value))
                {
                    _taskPaneLibrarySettings.FreepikDefaultImageColorType = value.Color;
                }
            }
        }

        public List<FreepikImageLightningCategory> FreepikImageLightningCategories { get; set; }

        public FreepikImageLightningCategory CurrentFreepikImageLightningCategory
        {
            get
            {
                return _currentFreepikImageLightningCategory;
            }
            set
            {
                if (SetProperty(ref _currentFreepikImageLightningCategory, value))
                {
                    _taskPaneLibrarySettings.FreepikDefaultImageLightningType = value.Lightning;
                }
            }
        }

        public List<FreepikImageFramingCategory> FreepikImageFramingCategories { get; set; }

        public FreepikImageFramingCategory CurrentFreepikImageFramingCategory
        {
            get
            {
                return _currentFreepikImageFramingCategory;
            }
            set
            {
                if (SetProperty(ref _currentFreepikImageFramingCategory, value))
                {
                    _taskPaneLibrarySettings.FreepikDefaultImageFramingType = value.Framing;
                }
            }
        }

        /// <summary>
        /// Last page fetched per provider. PerformSearch sets it from the first-page result and
        /// LoadMorePicturesCommand advances it.
        /// </summary>
        private int _unsplashPageIndex;

        private int _pexelsPageIndex;

        /// <summary>
        /// One total shared by all online sources and the Freepik generator. MoreResults subtracts
        /// the displayed count from it; for example, a total of 120 with 15 tiles shown leaves 105.
        /// </summary>
        private int _totalsResults;

        /// <summary>
        /// Sends the prompt and the five current option categories to the generator. An empty
        /// result leaves the displayed list untouched. Otherwise the existing tiles are appended
        /// after the new ones, so the newest images come first.
        /// </summary>
        internal void GenerateFreepik()
        {
            var generatedPictures = InsertFreepikPictures.GetFreepikImagesFromPrompt(Prompt, CurrentFreepikImageSizeCategory,
                CurrentFreepikImageStyleCategory, CurrentFreepikImageColorCategory, CurrentFreepikImageLightningCategory,
                CurrentFreepikImageFramingCategory, _notificationManager);
            if (generatedPictures.Images.Count == 0)
            {
                return;
            }

            foreach (PuImageBaseViewModel image in PuImagesInCategory)
            {
                generatedPictures.Images.Add(image);
            }

            // The total is set to the combined count and the list is rebuilt to that same count,
            // so MoreResults becomes 0. For example, 4 new plus 10 existing gives 14 and 14, which
            // hides the load-more control.
            _totalsResults = generatedPictures.Images.Count;

            PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(generatedPictures.Images);

            RaisePropertyChangedMvvmLight(nameof(HasMoreResults));

            RaisePropertyChangedMvvmLight(nameof(MoreResults));
        }

        /// <summary>
        /// Resets vertical categories and tiles for the selected source. Local sources are
        /// initialized and load the first vertical category's images. Pexels, Unsplash and Logo.dev
        /// start empty until a search runs, Freepik shows its stored history, and the
        /// configure-libraries entry shows the configured libraries as tiles.
        /// </summary>
        protected override void FilterWithHorizontalCategory(PuCategoryViewModel horizontalCategory)
        {
            if (IsExtensionPictures)
            {
                InsertPuExtensionPictures extensionPictures = GetCurrentPicturesExtension();
                extensionPictures.Initialize();
                VerticalCategories = new ObservableCollection<PuCategoryViewModel>(extensionPictures.TryGetVerticalCategories());
                // An extension with no vertical categories shows all its images.
                SelectFirstVerticalCategory();

                // FirstOrDefault yields null when the extension has no vertical categories, and
                // the horizontal argument is passed as null here, while the folder, configured and
                // archive branches pass the horizontal category.
                PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(extensionPictures.OnlyGetImagesInCategory(null, VerticalCategories.FirstOrDefault(), ImageSortOrder.ByDescription));
            }
            else if (IsPexelsPictures)
            {
                PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>();
                VerticalCategories = new ObservableCollection<PuCategoryViewModel>();
            }
            else if (IsUnsplashPictures)
            {
                PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>();
                VerticalCategories = new ObservableCollection<PuCategoryViewModel>();
            }
            else if (IsFreepikPictures)
            {
                PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(InsertFreepikPictures.GetHistoryPictures());
                VerticalCategories = new ObservableCollection<PuCategoryViewModel>();
            }
            else if (IsLogoDevLogos)
            {
                PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>();
                VerticalCategories = new ObservableCollection<PuCategoryViewModel>();
            }
            else if (IsSharedPicturesFolder)
            {
                InsertSharedPicturesFolder sharedPicturesFolder = GetCurrentSharedPicturesFolder();
                sharedPicturesFolder.Initialize();
                VerticalCategories = new ObservableCollection<PuCategoryViewModel>(sharedPicturesFolder.TryGetVerticalCategories());
                // Unlike the extension branch, these branches check the first vertical category
                // directly instead of calling SelectFirstVerticalCategory. With no vertical
                // categories they load images with a null vertical category.
                if (VerticalCategories.Count > 0)
                {
                    VerticalCategories[0].IsChecked = true;
                    PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(sharedPicturesFolder.OnlyGetImagesInCategory(horizontalCategory, VerticalCategories[0], ImageSortOrder.ByDescription));
                }
                else
                {
                    PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(sharedPicturesFolder.OnlyGetImagesInCategory(horizontalCategory, null, ImageSortOrder.ByDescription));
                }
            }
            else if (IsConfiguredPictures)
            {
                InsertConfiguredPictures configuredPictures = GetCurrentConfiguredPictures();
                configuredPictures.Initialize();
                VerticalCategories = new ObservableCollection<PuCategoryViewModel>(configuredPictures.TryGetVerticalCategories());
                if (VerticalCategories.Count > 0)
                {
                    VerticalCategories[0].IsChecked = true;
                    PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(configuredPictures.OnlyGetImagesInCategory(horizontalCategory, VerticalCategories[0], ImageSortOrder.ByDescription));
                }
                else
                {
                    PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(configuredPictures.OnlyGetImagesInCategory(horizontalCategory, null, ImageSortOrder.ByDescription));
                }
            }
            else if (IsConfigureLibraries)
            {
                VerticalCategories = new ObservableCollection<PuCategoryViewModel>(new List<PuCategoryViewModel>());
                // Configured-library view models are PuImageBaseViewModel instances, so the
                // library entries themselves become the tiles of this pseudo-category.
                PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(ConfiguredPicturesLibraries);
            }
            else if (IsSharedPicturesArchive)
            {
                InsertSharedPicturesArchive sharedPicturesArchive = GetCurrentSharedPicturesArchive();
                sharedPicturesArchive.Initialize();
                VerticalCategories = new ObservableCollection<PuCategoryViewModel>(sharedPicturesArchive.TryGetVerticalCategories());
                if (VerticalCategories.Count > 0)
                {
                    VerticalCategories[0].IsChecked = true;
                    PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(sharedPicturesArchive.OnlyGetImagesInCategory(horizontalCategory, VerticalCategories[0], ImageSortOrder.ByDescription));
                }
                else
                {
                    PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(sharedPicturesArchive.OnlyGetImagesInCategory(horizontalCategory, null, ImageSortOrder.ByDescription));
                }
            }

            // Every category gets the same no-size item provider after filtering, whatever the
            // source.
            ItemSizeProvider = PicturesSizeProviderFactory.CreatePictureWithNoSize();

            // The view switches panels by these flags, and they are computed properties with no
            // backing field, so they must be raised explicitly after HorizontalCategory changes.
            RaisePropertyChangedMvvmLight(nameof(IsPictures));

            RaisePropertyChangedMvvmLight(nameof(IsPexelsPictures));

            RaisePropertyChangedMvvmLight(nameof(IsUnsplashPictures));

            RaisePropertyChangedMvvmLight(nameof(IsFreepikPictures));

            RaisePropertyChangedMvvmLight(nameof(IsFreepikParametersExpanded));

            RaisePropertyChangedMvvmLight(nameof(IsLogoDevLogos));

            RaisePropertyChangedMvvmLight(nameof(IsSharedPicturesFolder));

            RaisePropertyChangedMvvmLight(nameof(IsConfiguredPictures));

            RaisePropertyChangedMvvmLight(nameof(IsExtensionPictures));

            RaisePropertyChangedMvvmLight(nameof(IsSharedPicturesArchive));

            RaisePropertyChangedMvvmLight(nameof(CanHaveFromPcFromBing));

            RaisePropertyChangedMvvmLight(nameof(HasMoreResults));

            RaisePropertyChangedMvvmLight(nameof(MoreResults));
        }

        /// <summary>
        /// Reloads tiles for a newly chosen vertical category, using GetImagesInCategory with a
        /// null horizontal category. Provider, Freepik and configure-libraries categories fall
        /// through and keep their current tiles.
        /// </summary>
        protected override void FilterWithVerticalCategory(PuCategoryViewModel category)
        {
            if (IsExtensionPictures)
            {
                InsertPuExtensionPictures extensionPictures = GetCurrentPicturesExtension();

                PuImagesInCategory =
                    new ObservableCollection<PuImageBaseViewModel>(extensionPictures.GetImagesInCategory((PuCategoryViewModel)null, category, ImageSortOrder.ByDescription));

                return;
            }

            if (IsSharedPicturesFolder)
            {
                InsertSharedPicturesFolder sharedPicturesFolder = GetCurrentSharedPicturesFolder();

                PuImagesInCategory =
                    new ObservableCollection<PuImageBaseViewModel>(sharedPicturesFolder.GetImagesInCategory((PuCategoryViewModel)null, category, ImageSortOrder.ByDescription));
            }

            if (IsConfiguredPictures)
            {
                InsertConfiguredPictures configuredPicture = GetCurrentConfiguredPictures();

                PuImagesInCategory =
                    new ObservableCollection<PuImageBaseViewModel>(configuredPicture.GetImagesInCategory((PuCategoryViewModel)null, category, ImageSortOrder.ByDescription));
            }

            if (IsSharedPicturesArchive)
            {
                InsertSharedPicturesArchive sharedPicturesArchive = GetCurrentSharedPicturesArchive();

                PuImagesInCategory =
                    new ObservableCollection<PuImageBaseViewModel>(sharedPicturesArchive.GetImagesInCategory((PuCategoryViewModel)null, category, ImageSortOrder.ByDescription));
            }
        }

        /// <summary>
        /// First throws InvalidOperationException when no helper matches. Every caller checks the
        /// matching Is... property before calling.
        /// </summary>
        private InsertPuExtensionPictures GetCurrentPicturesExtension() => PuExtensionsPictures.First(ext => ext.HorizontalCategory.Id == HorizontalCategory.Id);

        private InsertSharedPicturesFolder GetCurrentSharedPicturesFolder() => SharedPicturesFolder.First(cp => cp.HorizontalCategory.Id == HorizontalCategory.Id);

        private InsertConfiguredPictures GetCurrentConfiguredPictures() => ConfiguredPictures.First(cp => cp.HorizontalCategory.Id == HorizontalCategory.Id);

        private InsertSharedPicturesArchive GetCurrentSharedPicturesArchive() => SharedPicturesArchive.First(cp => cp.HorizontalCategory.Id == HorizontalCategory.Id);

        /// <summary>
        /// Order matters. The inserter is stored first because the helpers need it. The helper
        /// lists are filled before any category is selected, because the Is... checks scan them.
        /// The option lists come after the categories because the Pexels and Unsplash lists ask the
        /// inserter for extra formats.
        /// </summary>
        internal void Initialize(IOfficeInserter officeInserter)
        {
            _officeInserter = officeInserter;

            // This call passes true, while category building in
            // GetLazyLoadingHorizontalCategoriesImpl passes false to the same service method.
            List<IPuLibraryExtension> pictureExtensions = _extensionsLoaderService.GetPicturesExtensions(true);
            PuExtensionsPictures = new List<InsertPuExtensionPictures>();

            foreach (IPuLibraryExtension extension in pictureExtensions)
            {
                // The extension's Id becomes the category Id, which is how IsExtensionPictures and
                // GetCurrentPicturesExtension find this helper later.
                PuCategory category = new PuCategory(extension.Id, extension.Name);
                InsertPuExtensionPictures extensionPicture = new InsertPuExtensionPictures(category, _officeInserter, extension);

                PuExtensionsPictures.Add(extensionPicture);
            }

            // Providers are initialized under the same licence check, and Freepik under the same
            // company setting, that GetLazyLoadingHorizontalCategoriesImpl uses to add their
            // categories. A provider category therefore appears only when its helper was
            // initialized.
            if (LicenseManager.Instance.CanDisplayLibraryProviders)
            {
                PexelsPictures.Initialize(_officeInserter);
                UnsplashPictures.Initialize(_officeInserter);
                if (CompanySettingsHelper.CanDisplayLibraryPicturesAi)
                {
                    FreepikPictures.Initialize(_officeInserter);
                }

                LogoDevLogos.Initialize(_officeInserter);
            }

            // Only folders that exist on disk are returned, so a missing shared folder gets
            // neither a helper nor a category.
            List<SharedPicturesFolder> sharedPicturesFolders = GetAllSharedPicturesFolder();
            foreach (SharedPicturesFolder sharedPicturesFolder in sharedPicturesFolders)
            {
                AddSharedPicturesFolder(sharedPicturesFolder);
            }

            List<ConfiguredPictures> configuredPicturesList = GetAllConfiguredPictures();
            foreach (ConfiguredPictures configuredPictures in configuredPicturesList)
            {
                AddConfiguredPictures(configuredPictures);
            }

            List<PuSharedPicturesArchive> sharedPicturesArchives = GetAllSharedPicturesArchive();
            foreach (PuSharedPicturesArchive sharedPicturesArchive in sharedPicturesArchives)
            {
                AddSharedPicturesArchive(sharedPicturesArchive);
            }

            // Gathers the source paths of all three folder-based kinds for the preview-cache
            // cleanup. The query is lazy and is materialized on this thread inside
            // ScheduleCacheOrphanCleanup.
            IEnumerable<string> sourceFoldersForCacheSweep = sharedPicturesFolders.Select(s => s.FolderPath)
                .Concat(configuredPicturesList.Select(c => c.FolderPath))
                .Concat(sharedPicturesArchives.Select(a => a.FolderPath));
            ScheduleCacheOrphanCleanup(sourceFoldersForCacheSweep);

            HorizontalCategories = new ObservableCollection<PuCategoryViewModel>(GetHorizontalCategories());

            SelectFirstHorizontalCategory();

            // Runs the source-specific reset for the first category. The vertical categories are
            // then rebuilt through GetVerticalCategories and the tile list is set to a new empty
            // collection.
            FilterWithHorizontalCategory(HorizontalCategory);

            VerticalCategories = new ObservableCollection<PuCategoryViewModel>(GetVerticalCategories());

            SelectFirstVerticalCategory();

            PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>();

            // Each option list preselects the saved default or its first entry. The setters
            // persist the choice whenever it differs from the previous value, which starts as
            // null.
            InitializePexelsPicturesFormat();

            InitializeUnsplashPicturesFormat();

            InitializeFreepikImageSize();

            InitializeFreepikImageStyle();

            InitializeFreepikImageColor();

            InitializeFreepikImageLightning();

            InitializeFreepikImageFraming();

            Reorder();

            // Subscribed last. ConfiguredPicturesLibraries view models created before this point
            // receive a null handler list.
            OnConfiguredPicturesUpdate += ConfiguredPicturesUpdate;
        }

        private void AddSharedPicturesFolder(SharedPicturesFolder sharedPicturesFolder)
        {
            // The folder path becomes the category Id, matching the Id that
            // GetLazyLoadingHorizontalCategoriesImpl gives the horizontal category for the same
            // folder. That match is what pairs a category with its helper.
            PuCategory category = new PuCategory(sharedPicturesFolder.FolderPath, sharedPicturesFolder.Name);
            InsertSharedPicturesFolder item = new InsertSharedPicturesFolder(_officeVersionManager, _officeInserter, sharedPicturesFolder, category);

            SharedPicturesFolder.Add(item);
        }

        private void AddConfiguredPictures(ConfiguredPictures configuredPictures)
        {
            PuCategory category = new PuCategory(configuredPictures.FolderPath, configuredPictures.Name);
            InsertConfiguredPictures item = new InsertConfiguredPictures(_officeVersionManager, _officeInserter, configuredPictures, category);

            ConfiguredPictures.Add(item);
        }

        private void AddSharedPicturesArchive(PuSharedPicturesArchive sharedPicturesArchive)
        {
            PuCategory category = new PuCategory(sharedPicturesArchive.FolderPath, sharedPicturesArchive.Name);
            InsertSharedPicturesArchive item = new InsertSharedPicturesArchive(_officeVersionManager, _officeInserter, sharedPicturesArchive, category);

            SharedPicturesArchive.Add(item);
        }

        /// <summary>
        /// Acts only while the configure-libraries category is selected. It rebuilds the tile list
        /// from saved settings first, then updates the horizontal categories and ConfiguredPictures
        /// according to the mode passed as sender.
        /// </summary>
        private void ConfiguredPicturesUpdate(object sender, PuConfiguredPicturesLibrariesViewModel e)
        {
            if (IsConfigureLibraries)
            {
                ConfiguredLibraryUpdateMode command = (ConfiguredLibraryUpdateMode)sender;

                PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(ConfiguredPicturesLibraries);
                switch (command)
                {
                    case ConfiguredLibraryUpdateMode.Add:
                        {
                            // Rebuilds the full category list and takes the entry whose Id is the
                            // new folder path. That list only contains configured folders that
                            // exist on disk, so a missing folder adds nothing.
                            PuCategoryViewModel pictureCategory = GetHorizontalCategories().FirstOrDefault(s => s.Id == e.ConfiguredPictures.FolderPath);
                            if (pictureCategory != null)
                            {
                                // Inserting at Count - 1 keeps the configure-libraries entry after
                                // the new category. For example, with 6 categories the new one
                                // lands at index 5.
                                HorizontalCategories.Insert(HorizontalCategories.Count - 1, pictureCategory);
                                AddConfiguredPictures(e.ConfiguredPictures);
                            }

                            break;
                        }

                    case ConfiguredLibraryUpdateMode.Delete:
                        {
                            // The helper may be null if the folder did not exist when helpers were
                            // built. Removing null from the list then returns false and changes
                            // nothing.
                            InsertConfiguredPictures library = ConfiguredPictures.FirstOrDefault(lt => lt.HorizontalCategory.Id == e.ConfiguredPictures.FolderPath);
                            PuCategoryViewModel existingCategory =
                                HorizontalCategories.ToList().FirstOrDefault(h => h.Id == e.ConfiguredPictures.FolderPath);
                            if (existingCategory != null)
                            {
                                // Removal happens only when a horizontal category with this folder
                                // path is shown, so a library without a visible category is left
                                // untouched.
                                bool isRemoved = HorizontalCategories.Remove(existingCategory);
                                bool isRemoved2 = ConfiguredPictures.Remove(library);
                            }

                            break;
                        }

                    case ConfiguredLibraryUpdateMode.Update:
                        {
                            PuCategoryViewModel existingCategory = HorizontalCategories.FirstOrDefault(h => h.Id == e.ConfiguredPictures.FolderPath);
                            InsertConfiguredPictures library = ConfiguredPictures.FirstOrDefault(lt => lt.HorizontalCategory.Id == e.ConfiguredPictures.FolderPath);
                            if (existingCategory != null && library != null)
                            {
                                existingCategory.Name = e.ConfiguredPictures.Name;
                                library.HorizontalCategory.Name = e.ConfiguredPictures.Name;
                                // Assigns a fresh collection built from the same items so bindings
                                // pick up the renamed category, since only the Name properties
                                // changed.
                                HorizontalCategories = new ObservableCollection<PuCategoryViewModel>(HorizontalCategories);
                            }

                            break;
                        }
                    default:
                        // Any mode other than Add, Delete or Update throws.
                        throw new InvalidEnumArgumentException();
                }
            }
        }

        protected override void ReorderHorizontalCategories()
        {
            // Works on a copy of the current collection, so the loop inside can reorder the list
            // without touching the bound collection until the end.
            ReorderHorizontalCategories(HorizontalCategories.ToList());
        }

        protected override void ReorderVerticalCategories()
        {
            // Vertical categories are rebuilt from the current source's helper rather than from
            // the displayed list.
            ReorderVerticalCategories(GetVerticalCategories());
        }

        /// <summary>
        /// Clears every check mark before selecting the first category, so exactly one stays
        /// checked afterward.
        /// </summary>
        private void ReorderVerticalCategories(List<PuCategoryViewModel> categories)
        {
            foreach (PuCategoryViewModel category in categories)
            {
                category.IsChecked = false;
            }

            VerticalCategories = new ObservableCollection<PuCategoryViewModel>(categories);

            SelectFirstVerticalCategory();
        }

        /// <summary>
        /// Places the favourite category at index 0, then walks the Ids in their original order.
        /// The position advances only when the base Reorder returns true for an Id, and the
        /// favourite is passed along so the base method can take it into account.
        /// </summary>
        private void ReorderHorizontalCategories(List<PuCategoryViewModel> categories)
        {
            int index = 0;
            // The favourite is read from the currently bound collection, not from the list
            // argument.
            PuCategoryViewModel extraFavoriteCategory = HorizontalCategories.FirstOrDefault(c => c.IsFavorite);
            if (extraFavoriteCategory != null)
            {
                Reorder(categories, index, extraFavoriteCategory.Id, null);

                index++;
            }

            // The Ids are copied with ToList before the loop because Reorder moves items inside
            // categories while it runs.
            foreach (string categoryId in categories.Select(c => c.Id).ToList())
            {
                if (Reorder(categories, index, categoryId, extraFavoriteCategory))
                {
                    index++;
                }
            }

            HorizontalCategories = new ObservableCollection<PuCategoryViewModel>(categories);
            // With at least one category, the first is selected and explicitly checked. An empty
            // list is only logged.
            if (HorizontalCategories.Count > 0)
            {
                SelectFirstHorizontalCategory();
                HorizontalCategories[0].IsChecked = true;
            }
            else
            {
                LogHelper.Warning("HorizontalCategories is empty");
            }
        }

        /// <summary>
        /// Starts with five fixed formats, then appends the inserter's extra ones. If the saved
        /// default is not in the list, Large at index 0 is chosen, and the setter then saves Large
        /// as the new default.
        /// </summary>
        private void InitializePexelsPicturesFormat()
        {
            List<PexelsPhotoFormatCategory> photoFormats = new List<PexelsPhotoFormatCategory>
            {
                new PexelsPhotoFormatCategory(PexelPhotoFormat.Large),
                new PexelsPhotoFormatCategory(PexelPhotoFormat.Medium),
                new PexelsPhotoFormatCategory(PexelPhotoFormat.Small),
                new PexelsPhotoFormatCategory(PexelPhotoFormat.Portrait),
                new PexelsPhotoFormatCategory(PexelPhotoFormat.Landscape)
            };

            // The inserter must already be set, which Initialize guarantees by assigning it before
            // calling this method.
            photoFormats.AddRange(_officeInserter.GetSpecificPexelsPicturesFormat());

            PexelsPhotoFormatCategories = photoFormats;
            PexelsPhotoFormatCategory format = PexelsPhotoFormatCategories.FirstOrDefault(c => c.Format == _taskPaneLibrarySettings.PexelsDefaultPhotoFormatType);
            CurrentPexelsPhotoFormatCategory = format ?? PexelsPhotoFormatCategories[0];

            RaisePropertyChangedMvvmLight(nameof(PexelsPhotoFormatCategories));
        }

        private void InitializeUnsplashPicturesFormat()
        {
            List<UnsplashPhotoFormatCategory> photoFormats = new List<UnsplashPhotoFormatCategory>
            {
                new UnsplashPhotoFormatCategory(PuUnsplashPhotoFormat.Large),
                new UnsplashPhotoFormatCategory(PuUnsplashPhotoFormat.Medium),
                new UnsplashPhotoFormatCategory(PuUnsplashPhotoFormat.Small),
            };

            // Extra Unsplash formats come from the inserter, after the three fixed sizes.
            photoFormats.AddRange(_officeInserter.GetSpecificUnsplashPicturesFormat());

            UnsplashPhotoFormatCategories = photoFormats;
            UnsplashPhotoFormatCategory format = UnsplashPhotoFormatCategories.FirstOrDefault(c => c.Format == _taskPaneLibrarySettings.UnsplashDefaultPhotoFormatType);
            if (format == null)
            {
                format = UnsplashPhotoFormatCategories[0];
            }

            CurrentUnsplashPhotoFormatCategory = format;

            RaisePropertyChangedMvvmLight(nameof(UnsplashPhotoFormatCategories));
        }

        /// <summary>
        /// None is first in each Freepik list, so an unknown or missing saved default falls back to
        /// no constraint for that parameter.
        /// </summary>
        private void InitializeFreepikImageSize()
        {
            List<FreepikImageSizeCategory> freepikAspectRatio = new List<FreepikImageSizeCategory>
            {
                new FreepikImageSizeCategory(FreepikImageSizeType.None),
                new FreepikImageSizeCategory(FreepikImageSizeType.Square_1_1),
                new FreepikImageSizeCategory(FreepikImageSizeType.Classic_4_3),
                new FreepikImageSizeCategory(FreepikImageSizeType.Traditional_3_4),
                new FreepikImageSizeCategory(FreepikImageSizeType.Widescreen_16_9),
                new FreepikImageSizeCategory(FreepikImageSizeType.Social_Story_9_16),
                new FreepikImageSizeCategory(FreepikImageSizeType.Smartphone_Horizontal_20_9),
                new FreepikImageSizeCategory(FreepikImageSizeType.Smartphone_Vertical_9_20),
                new FreepikImageSizeCategory(FreepikImageSizeType.Standard_3_2),
                new FreepikImageSizeCategory(FreepikImageSizeType.Portrait_2_3),
                new FreepikImageSizeCategory(FreepikImageSizeType.Horizontal_2_1),
                new FreepikImageSizeCategory(FreepikImageSizeType.Vertical_1_2),
                new FreepikImageSizeCategory(FreepikImageSizeType.Social_5_4),
                new FreepikImageSizeCategory(FreepikImageSizeType.Social_Post_4_5)
            };

            FreepikImageSizeCategories = freepikAspectRatio;
            // Matching is by the enum value kept in the settings, not by object identity, because
            // the category objects are new on every call.
            FreepikImageSizeCategory format = FreepikImageSizeCategories.FirstOrDefault(c => c.Size == _taskPaneLibrarySettings.FreepikDefaultImageSizeType);
            if (format == null)
            {
                format = FreepikImageSizeCategories[0];
            }

            CurrentFreepikImageSizeCategory = format;

            RaisePropertyChangedMvvmLight(nameof(FreepikImageSizeCategories));
        }

        /// <summary>
        /// The style list is built in a fixed order, which is also the order the view shows. The
        /// fallback is None at index 0.
        /// </summary>
        private void InitializeFreepikImageStyle()
        {
            List<FreepikImageStyleCategory> freepikImageStyle = new List<FreepikImageStyleCategory>
            {
                new FreepikImageStyleCategory(FreepikImageStyleType.None),
                new FreepikImageStyleCategory(FreepikImageStyleType.Photo),
                new FreepikImageStyleCategory(FreepikImageStyleType.DigitalArt),
                new FreepikImageStyleCategory(FreepikImageStyleType.ThreeD),
                new FreepikImageStyleCategory(FreepikImageStyleType.Painting),
                new FreepikImageStyleCategory(FreepikImageStyleType.LowPoly),
                new FreepikImageStyleCategory(FreepikImageStyleType.PixelArt),
                new FreepikImageStyleCategory(FreepikImageStyleType.Anime),
                new FreepikImageStyleCategory(FreepikImageStyleType.Cyberpunk),
                new FreepikImageStyleCategory(FreepikImageStyleType.Comic),
                new FreepikImageStyleCategory(FreepikImageStyleType.Vintage),
                new FreepikImageStyleCategory(FreepikImageStyleType.Cartoon),
                new FreepikImageStyleCategory(FreepikImageStyleType.Vector),
                new FreepikImageStyleCategory(FreepikImageStyleType.StudioShot),
                new FreepikImageStyleCategory(FreepikImageStyleType.Dark),
                new FreepikImageStyleCategory(FreepikImageStyleType.Sketch),
                new FreepikImageStyleCategory(FreepikImageStyleType.Mockup),
                new FreepikImageStyleCategory(FreepikImageStyleType.TwoThousandsPone),
                new FreepikImageStyleCategory(FreepikImageStyleType.SeventiesVibe),
                new FreepikImageStyleCategory(FreepikImageStyleType.Watercolor),
                new FreepikImageStyleCategory(FreepikImageStyleType.ArtNouveau),
                new FreepikImageStyleCategory(FreepikImageStyleType.Origami),
                new FreepikImageStyleCategory(FreepikImageStyleType.Surreal),
                new FreepikImageStyleCategory(FreepikImageStyleType.Fantasy),
                new FreepikImageStyleCategory(FreepikImageStyleType.TraditionalJapan)
            };

            FreepikImageStyleCategories = freepikImageStyle;
            FreepikImageStyleCategory format = FreepikImageStyleCategories.FirstOrDefault(c => c.Style == _taskPaneLibrarySettings.FreepikDefaultImageStyleType);
            if (format == null)
            {
                format = FreepikImageStyleCategories[0];
            }

            CurrentFreepikImageStyleCategory = format;

            RaisePropertyChangedMvvmLight(nameof(FreepikImageStyleCategories));
        }

        /// <summary>
        /// Same pattern for colour: a fixed list, the saved default if found, otherwise None.
        /// </summary>
        private void InitializeFreepikImageColor()
        {
            List<FreepikImageColorCategory> freepikImageColor = new List<FreepikImageColorCategory>
            {
                new FreepikImageColorCategory(FreepikImageColorType.None),
                new FreepikImageColorCategory(FreepikImageColorType.BlackAndWhite),
                new FreepikImageColorCategory(FreepikImageColorType.Pastel),
                new FreepikImageColorCategory(FreepikImageColorType.Sepia),
                new FreepikImageColorCategory(FreepikImageColorType.Dramatic),
                new FreepikImageColorCategory(FreepikImageColorType.Vibrant),
                new FreepikImageColorCategory(FreepikImageColorType.OrangeAndTeal),
                new FreepikImageColorCategory(FreepikImageColorType.FilmFilter),
                new FreepikImageColorCategory(FreepikImageColorType.Split),
                new FreepikImageColorCategory(FreepikImageColorType.Electric),
                new FreepikImageColorCategory(FreepikImageColorType.PastelPink),
                new FreepikImageColorCategory(FreepikImageColorType.GoldGlow),
                new FreepikImageColorCategory(FreepikImageColorType.Autumn),
                new FreepikImageColorCategory(FreepikImageColorType.MutedGreen),
                new FreepikImageColorCategory(FreepikImageColorType.DeepTeal),
                new FreepikImageColorCategory(FreepikImageColorType.DuoTone),
                new FreepikImageColorCategory(FreepikImageColorType.TerracottaAndTeal),
                new FreepikImageColorCategory(FreepikImageColorType.RedAndBlue),
                new FreepikImageColorCategory(FreepikImageColorType.ColdNeon),
                new FreepikImageColorCategory(FreepikImageColorType.BurgundyAndBlue)
            };

            FreepikImageColorCategories = freepikImageColor;
            FreepikImageColorCategory format = FreepikImageColorCategories.FirstOrDefault(c => c.Color == _taskPaneLibrarySettings.FreepikDefaultImageColorType);
            if (format == null)
            {
                format = FreepikImageColorCategories[0];
            }

            CurrentFreepikImageColorCategory = format;

            RaisePropertyChangedMvvmLight(nameof(FreepikImageColorCategories));
        }

        /// <summary>
        /// Same pattern for lighting, saved to FreepikDefaultImageLightningType whenever it
        /// changes.
        /// </summary>
        private void InitializeFreepikImageLightning()
        {
            List<FreepikImageLightningCategory> freepikImageLightning = new List<FreepikImageLightningCategory>
            {
                new FreepikImageLightningCategory(FreepikImageLightningType.None),
                new FreepikImageLightningCategory(FreepikImageLightningType.Studio),
                new FreepikImageLightningCategory(FreepikImageLightningType.Warm),
                new FreepikImageLightningCategory(FreepikImageLightningType.Cinematic),
                new FreepikImageLightningCategory(FreepikImageLightningType.Volumetric),
                new FreepikImageLightningCategory(FreepikImageLightningType.GoldenHour),
                new FreepikImageLightningCategory(FreepikImageLightningType.LongExposure),
                new FreepikImageLightningCategory(FreepikImageLightningType.Cold),
                new FreepikImageLightningCategory(FreepikImageLightningType.Iridescent),
                new FreepikImageLightningCategory(FreepikImageLightningType.Dramatic),
                new FreepikImageLightningCategory(FreepikImageLightningType.HardLight),
                new FreepikImageLightningCategory(FreepikImageLightningType.RedScale),
                new FreepikImageLightningCategory(FreepikImageLightningType.IndoorLight)
            };

            FreepikImageLightningCategories = freepikImageLightning;
            FreepikImageLightningCategory format = FreepikImageLightningCategories.FirstOrDefault(c => c.Lightning == _taskPaneLibrarySettings.FreepikDefaultImageLightningType);
            if (format == null)
            {
                format = FreepikImageLightningCategories[0];
            }

            CurrentFreepikImageLightningCategory = format;

            RaisePropertyChangedMvvmLight(nameof(FreepikImageLightningCategories));
        }

        /// <summary>
        /// Same pattern for framing. These option lists give SetFreepikPicturesParametersCommand
        /// the values it matches against later.
        /// </summary>
        private void InitializeFreepikImageFraming()
        {
            List<FreepikImageFramingCategory> freepikImageFraming = new List<FreepikImageFramingCategory>
            {
                new FreepikImageFramingCategory(FreepikImageFramingType.None),
                new FreepikImageFramingCategory(FreepikImageFramingType.Portrait),
                new FreepikImageFramingCategory(FreepikImageFramingType.Macro),
                new FreepikImageFramingCategory(FreepikImageFramingType.Panoramic),
                new FreepikImageFramingCategory(FreepikImageFramingType.AerialView),
                new FreepikImageFramingCategory(FreepikImageFramingType.CloseUp),
                new FreepikImageFramingCategory(FreepikImageFramingType.Cinematic),
                new FreepikImageFramingCategory(FreepikImageFramingType.HighAngle),
                new FreepikImageFramingCategory(FreepikImageFramingType.LowAngle),
                new FreepikImageFramingCategory(FreepikImageFramingType.Symmetry),
                new FreepikImageFramingCategory(FreepikImageFramingType.FishEye),
                new FreepikImageFramingCategory(FreepikImageFramingType.FirstPerson)
            };

            FreepikImageFramingCategories = freepikImageFraming;
            FreepikImageFramingCategory format = FreepikImageFramingCategories.FirstOrDefault(c => c.Framing == _taskPaneLibrarySettings.FreepikDefaultImageFramingType);
            if (format == null)
            {
                format = FreepikImageFramingCategories[0];
            }

            CurrentFreepikImageFramingCategory = format;

            RaisePropertyChangedMvvmLight(nameof(FreepikImageFramingCategories));
        }

        /// <summary>
        /// Cleans unused archive folders under the shared pictures folder before the categories are
        /// built, so the list reflects the current archive set.
        /// </summary>
        protected override void GetLazyLoadingHorizontalCategories(List<PuCategoryViewModel> categories)
        {
            TryCleanUnusedPicturesArchives();
            GetLazyLoadingHorizontalCategoriesImpl(categories);
        }

        private void TryCleanUnusedPicturesArchives()
        {
            SharedLibraryCleaner.CleanSharedArchiveLibraryFolders(GetAllSharedPicturesArchive(), OfficeGlobals.Instance.SharedPicturesFolderPath);
        }

        /// <summary>
        /// Appends categories in a fixed order: extensions, the licensed providers, existing shared
        /// folders, existing configured folders, archives after their download step, and finally
        /// the configure-libraries entry. Each is flagged as favourite when its Id equals the saved
        /// favourite path; for example, a saved "Unsplash pictures" flags only the Unsplash
        /// category.
        /// </summary>
        private void GetLazyLoadingHorizontalCategoriesImpl(List<PuCategoryViewModel> categories)
        {
            string favoriteCategoryPath = _userSettingsPu.LibraryPicturesFavoriteCategory;

            foreach (IPuLibraryExtension extension in _extensionsLoaderService.GetPicturesExtensions(false))
            {
                PuCategoryViewModel category = new PuCategoryPicturesViewModel(extension.Id, extension.Name, extension.Id == favoriteCategoryPath, _userSettingsPu);

                // Extensions flagged as the product's own get a separate icon from third-party
                // extensions.
                if (extension.IsZaltaVanExtension)
                {
                    category.ImagePath = Constants.PICTURES_EXTENSION_PU_IMAGE;
                }
                else
                {
                    category.ImagePath = Constants.PICTURES_EXTENSION_IMAGE;
                }

                categories.Add(category);
            }

            if (LicenseManager.Instance.CanDisplayLibraryProviders)
            {
                categories.Add(new PuCategoryPicturesViewModel(PEXELS_PICTURES_KEY, PexelsPicturesName, PEXELS_PICTURES_KEY == favoriteCategoryPath, _userSettingsPu)
                {
                    ImagePath = PEXELS_LIBRARY_IMAGE
                });

                categories.Add(new PuCategoryPicturesViewModel(UNSPLASH_PICTURES_KEY, UnsplashPicturesName, UNSPLASH_PICTURES_KEY == favoriteCategoryPath, _userSettingsPu)
                {
                    ImagePath = UNSPLASH_LIBRARY_IMAGE
                });

                // The AI generator category also requires the company setting, matching the
                // condition under which Initialize initializes its helper.
                if (CompanySettingsHelper.CanDisplayLibraryPicturesAi)
                {
                    categories.Add(new PuCategoryPicturesViewModel(FREEPIK_PICTURES_KEY, FreepikPicturesName, FREEPIK_PICTURES_KEY == favoriteCategoryPath, _userSettingsPu)
                    {
                        ImagePath = FREEPIK_LIBRARY_IMAGE
                    });
                }

                categories.Add(new PuCategoryPicturesViewModel(LOGO_DEV_LOGOS_KEY, LogoDevLogosName, LOGO_DEV_LOGOS_KEY == favoriteCategoryPath, _userSettingsPu)
                {
                    ImagePath = LOGO_DEV_LIBRARY_IMAGE
                });
            }

            List<SharedPicturesFolder> sharedLibraries = GetAllSharedPicturesFolder();
            foreach (SharedPicturesFolder sharedPicturesFolderPath in sharedLibraries)
            {
                string folderPath = sharedPicturesFolderPath.FolderPath;
                PuCategoryViewModel category = new PuCategoryPicturesViewModel(folderPath, sharedPicturesFolderPath.Name, folderPath == favoriteCategoryPath, _userSettingsPu)
                {
                    ImagePath = Constants.PICTURES_EXTENSION_IMAGE
                };

                categories.Add(category);
            }

            List<ConfiguredPictures> configuredLibraries = GetAllConfiguredPictures();
            foreach (ConfiguredPictures configuredPictures in configuredLibraries)
            {
                string folderPath = configuredPictures.FolderPath;
                PuCategoryViewModel category = new PuCategoryPicturesViewModel(folderPath, configuredPictures.Name, folderPath == favoriteCategoryPath, _userSettingsPu)
                {
                    ImagePath = Constants.CONFIGURED_PICTURES_IMAGE_PATH
                };

                categories.Add(category);
            }

            List<PuSharedPicturesArchive> sharedPicturesArchives = GetAllSharedPicturesArchive();
            // Archives are downloaded before their categories are created, using the SharePoint
            // limited-rights flag from user settings.
            DownloadPicturesArchivesIfNeeded(sharedPicturesArchives);
            foreach (PuSharedPicturesArchive item in sharedPicturesArchives)
            {
                string folderPath = item.FolderPath;
                PuCategoryViewModel category = new PuCategoryPicturesViewModel(folderPath, item.Name, folderPath == favoriteCategoryPath, _userSettingsPu)
                {
                    ImagePath = Constants.PICTURES_EXTENSION_IMAGE
                };

                categories.Add(category);
            }

            categories.Add(new PuCategoryPicturesViewModel(CONFIGURE_LIBRARIES_KEY, ConfigureLibrariesName, CONFIGURE_LIBRARIES_KEY == favoriteCategoryPath, _userSettingsPu)
            {
                ImagePath = Constants.CONFIGURE_LIBRARIES_IMAGE
            });
        }

        private void DownloadPicturesArchivesIfNeeded(List<PuSharedPicturesArchive> sharedLibraries)
        {
            SharedLibrariesDownloader.DownloadSharedArchiveLibraries(sharedLibraries, _downloadFilesService, _notificationManager, DownloadContext.SharedPictures,
                _userSettingsPu.SharePointLimitedRightsRequired);
        }

        /// <summary>
        /// Keeps only folders that exist. Each missing one is logged at information level and
        /// skipped, so its category and helper are both absent.
        /// </summary>
        private List<SharedPicturesFolder> GetAllSharedPicturesFolder()
        {
            List<SharedPicturesFolder> foldersPath = new List<SharedPicturesFolder>();

            foreach (SharedPicturesFolder item in _sharedLibrariesService.GetSharedLibraries<SharedPicturesFolderLibrariesProvider>().SharedLibraries)
            {

                if (Directory.Exists(item.FolderPath))
                {
                    foldersPath.Add(item);
                }
                else
                {
                    LogHelper.Information($"Shared picture folder '{item.FolderPath}' not found.");
                }
            }

            return foldersPath;
        }

        /// <summary>
        /// Missing configured folders are skipped without a log entry, unlike shared folders.
        /// </summary>
        private List<ConfiguredPictures> GetAllConfiguredPictures()
        {
            List<ConfiguredPictures> configuredLibraries = new List<ConfiguredPictures>();

            foreach (ConfiguredPictures configuredPicture in _userSettingsPu.ConfiguredPicturesLibraries)
            {
                if (Directory.Exists(configuredPicture.FolderPath))
                {
                    configuredLibraries.Add(configuredPicture);
                }
            }

            return configuredLibraries;
        }

        /// <summary>
        /// Archives are returned without a Directory.Exists filter, unlike shared and configured
        /// folders.
        /// </summary>
        private List<PuSharedPicturesArchive> GetAllSharedPicturesArchive() => _sharedLibrariesService.GetSharedLibraries<SharedPicturesArchiveLibrariesProvider>().SharedLibraries.ToList();

        /// <summary>
        /// Returns the current source's vertical categories. The configure-libraries entry and
        /// unknown Ids get an empty list, and provider helpers supply their own categories.
        /// </summary>
        private List<PuCategoryViewModel> GetVerticalCategories()
        {
            if (IsExtensionPictures)
            {
                InsertPuExtensionPictures extensionPicture = GetCurrentPicturesExtension();

                return extensionPicture.TryGetVerticalCategories();
            }

            if (IsPexelsPictures)
            {
                return PexelsPictures.TryGetVerticalCategories();
            }

            if (IsUnsplashPictures)
            {
                return UnsplashPictures.TryGetVerticalCategories();
            }

            if (IsFreepikPictures)
            {
                return FreepikPictures.TryGetVerticalCategories();
            }

            if (IsLogoDevLogos)
            {
                return LogoDevLogos.TryGetVerticalCategories();
            }

            if (IsSharedPicturesFolder)
            {
                InsertSharedPicturesFolder sharedPicturesFolder = GetCurrentSharedPicturesFolder();

                return sharedPicturesFolder.TryGetVerticalCategories();
            }

            if (IsConfiguredPictures)
            {
                InsertConfiguredPictures configuredPictures = GetCurrentConfiguredPictures();

                return configuredPictures.TryGetVerticalCategories();
            }

            if (IsConfigureLibraries)
            {
                return new List<PuCategoryViewModel>();
            }

            if (IsSharedPicturesArchive)
            {
                InsertSharedPicturesArchive configuredPictures = GetCurrentSharedPicturesArchive();

                return configuredPictures.TryGetVerticalCategories();
            }

            return new List<PuCategoryViewModel>();
        }

        private void ScheduleCacheOrphanCleanup(IEnumerable<string> sourceFoldersForCacheSweep)
        {
            // Paths are deduplicated case-insensitively and copied into a list on the calling
            // thread, so the background task never enumerates the lazy query.
            List<string> sourceFoldersForCacheSweepList = sourceFoldersForCacheSweep.Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            // The task is discarded and never awaited, so Initialize continues immediately.
            _ = Task.Run(() =>
            {
                LocalImagesHelper.CleanOrphanedPreviews(OfficeGlobals.Instance.LocalImagesPreviewCacheFolder, sourceFoldersForCacheSweepList);
            });
        }

        /// <summary>
        /// Returns the given images unchanged when ShouldSearch is false. Local sources search
        /// within the selected vertical category. Pexels and Unsplash fetch page 1 and record the
        /// page index and total, Freepik filters its history by prompt without regard to case, and
        /// Logo.dev applies the grey-scale flag.
        /// </summary>
        protected override List<PuImageBaseViewModel> PerformSearch(string text, List<PuImageBaseViewModel> images)
        {

            if (!ShouldSearch())
            {
                return images;
            }

            if (IsExtensionPictures)
            {
                PuCategoryViewModel verticalCategory = VerticalCategory;

                return GetCurrentPicturesExtension().Search(text, verticalCategory);
            }

            if (IsPexelsPictures)
            {
                PexelsLibrary pexelLibrary = InsertPexelsPictures.GetPexelsLibraryFromQuery(text, 1, _pexelsPicturesManager, _notificationManager);
                _previousPexelsSearch = text;
                // An empty first page resets the total to 0, so MoreResults cannot go positive and
                // the load-more control stays hidden.
                if (pexelLibrary.Images.Count == 0)
                {
                    _totalsResults = 0;
                    return new List<PuImageBaseViewModel>();
                }

                _pexelsPageIndex = pexelLibrary.Page;
                // For example, a Pexels total of 500 with 15 images shown gives MoreResults 485
                // once these images are displayed.
                _totalsResults = pexelLibrary.TotalResults;
                return pexelLibrary.Images;
            }

            if (IsUnsplashPictures)
            {
                UnsplashLibrary unsplashLibrary = InsertUnsplashPictures.GetUnsplashLibraryFromQuery(text, 1, _notificationManager);
                _previousUnsplashSearch = text;
                if (unsplashLibrary.Images.Count == 0)
                {
                    _totalsResults = 0;
                    return new List<PuImageBaseViewModel>();
                }

                _unsplashPageIndex = unsplashLibrary.Page;
                _totalsResults = unsplashLibrary.Total;
                return unsplashLibrary.Images;
            }

            if (IsFreepikPictures)
            {
                // Both the prompt and the query are lowercased, so the query "Cat" matches the
                // prompt "black cat".
                return new List<PuImageBaseViewModel>(InsertFreepikPictures.GetHistoryPictures().Where(f => f.FreepikPicture.Prompt.ToLower().Contains(text.ToLower())));
            }

            if (IsLogoDevLogos)
            {
                LogoDevLibrary logoDevLibrary = InsertLogoDevLogos.GetLogoDevLogosLibraryFromQuery(text, IsGreyScale, _notificationManager);
                if (logoDevLibrary.Images.Count == 0)
                {
                    _totalsResults = 0;
                    return new List<PuImageBaseViewModel>();
                }

                return logoDevLibrary.Images;
            }

            if (IsSharedPicturesFolder)
            {
                PuCategoryViewModel verticalCategory = VerticalCategory;

                return GetCurrentSharedPicturesFolder().Search(text, verticalCategory);
            }

            if (IsConfiguredPictures)
            {
                PuCategoryViewModel verticalCategory = VerticalCategory;

                return GetCurrentConfiguredPictures().Search(text, verticalCategory);
            }

            if (IsConfigureLibraries)
            {
                // The name and path are lowercased here and compared with the text as passed in.
                return ConfiguredPicturesLibraries.Where(ct => ct.ConfiguredPictures.Name.ToLower().Contains(text) || ct.ConfiguredPictures.FolderPath.ToLower().Contains(text)).Select(item => (PuImageBaseViewModel)item).ToList();
            }

            if (IsSharedPicturesArchive)
            {
                PuCategoryViewModel verticalCategory = VerticalCategory;

                return GetCurrentSharedPicturesArchive().Search(text, verticalCategory);
            }

            return images;
        }

        /// <summary>
        /// Raises the paging properties so the load-more controls reflect the new _totalsResults
        /// and image count.
        /// </summary>
        protected override void AfterSearch()
        {
            RaisePropertyChangedMvvmLight(nameof(MoreResults));
            RaisePropertyChangedMvvmLight(nameof(HasMoreResults));
            RaisePropertyChangedMvvmLight(nameof(IsPexelsAndHasMoreResults));
            RaisePropertyChangedMvvmLight(nameof(IsUnsplashAndHasMoreResults));
        }

        /// <summary>
        /// Pexels, Unsplash and Logo.dev have no browsable content, so their tiles come only from
        /// searches. Freepik returns its stored history, and the configure-libraries entry returns
        /// its library view models.
        /// </summary>
        public override List<PuImageBaseViewModel> GetImagesInCategory()
        {
            if (IsExtensionPictures)
            {
                return GetCurrentPicturesExtension().GetImagesInCategory(HorizontalCategory, VerticalCategory, ImageSortOrder.ByDescription);
            }

            if (IsPexelsPictures)
            {
                return new List<PuImageBaseViewModel>();
            }

            if (IsUnsplashPictures)
            {
                return new List<PuImageBaseViewModel>();
            }

            if (IsFreepikPictures)
            {
                return new List<PuImageBaseViewModel>(InsertFreepikPictures.GetHistoryPictures());
            }

            if (IsLogoDevLogos)
            {
                return new List<PuImageBaseViewModel>();
            }

            if (IsSharedPicturesFolder)
            {
                return GetCurrentSharedPicturesFolder().OnlyGetImagesInCategory(HorizontalCategory, VerticalCategory, ImageSortOrder.ByDescription);
            }

            if (IsConfiguredPictures)
            {
                return GetCurrentConfiguredPictures().OnlyGetImagesInCategory(HorizontalCategory, VerticalCategory, ImageSortOrder.ByDescription);
            }

            if (IsConfigureLibraries)
            {
                return ConfiguredPicturesLibraries.Select(item => (PuImageBaseViewModel)item).ToList();
            }

            if (IsSharedPicturesArchive)
            {
                return GetCurrentSharedPicturesArchive().OnlyGetImagesInCategory(HorizontalCategory, VerticalCategory, ImageSortOrder.ByDescription);
            }

            return new List<PuImageBaseViewModel>();
        }

        /// <summary>
        /// Reads each local helper's full AllImages set and keeps tag matches while a search is
        /// active. Extensions additionally require both selected categories, and other sources fall
        /// back to GetImagesInCategory.
        /// </summary>
        public override List<PuImageBaseViewModel> GetAllImagesInCategory()
        {
            if (IsExtensionPictures)
            {
                InsertPuExtensionPictures extensionPicture = GetCurrentPicturesExtension();

                return extensionPicture.AllImages.Where(i => i.PuLibraryItemResource.HasCategories(HorizontalCategory, VerticalCategory) && (!ShouldSearch() || i.PuLibraryItemResource.HasTag(SearchText))).ToList();
            }

            if (IsSharedPicturesFolder)
            {
                InsertSharedPicturesFolder sharedPicturesFolder = GetCurrentSharedPicturesFolder();

                return sharedPicturesFolder.AllImages.Where(i => !ShouldSearch() || i.PuLibraryItemResource.HasTag(SearchText)).ToList();
            }

            if (IsConfiguredPictures)
            {
                InsertConfiguredPictures configuredPictures = GetCurrentConfiguredPictures();

                return configuredPictures.AllImages.Where(i => !ShouldSearch() || i.PuLibraryItemResource.HasTag(SearchText)).ToList();
            }

            if (IsSharedPicturesArchive)
            {
                InsertSharedPicturesArchive sharedPicturesArchive = GetCurrentSharedPicturesArchive();
                return sharedPicturesArchive.AllImages.Where(i => !ShouldSearch() || i.PuLibraryItemResource.HasTag(SearchText)).ToList();
            }

            return GetImagesInCategory();
        }

        /// <summary>
        /// Applies only to extension, shared-folder, configured-folder and archive sources, and
        /// does nothing when no image is pending lazy load. It shows progress, asks the helper to
        /// load the rest and, if anything changed, reruns the current search over the category's
        /// images.
        /// </summary>
        public void LoadMorePictures()
        {
            InsertPicturesImpl currentInsertPicturesImpl = null;
            if (IsExtensionPictures)
            {
                currentInsertPicturesImpl = GetCurrentPicturesExtension();
            }
            else if (IsSharedPicturesFolder)
            {
                currentInsertPicturesImpl = GetCurrentSharedPicturesFolder();
            }
            else if (IsConfiguredPictures)
            {
                currentInsertPicturesImpl = GetCurrentConfiguredPictures();
            }
            else if (IsSharedPicturesArchive)
            {
                currentInsertPicturesImpl = GetCurrentSharedPicturesArchive();
            }

            if (currentInsertPicturesImpl == null)
            {
                return;
            }

            List<PuImageBaseViewModel> allImages = GetAllImagesInCategory();
            if (!InsertResourcesImpl.HasPendingLazyLoad(allImages))
            {
                return;
            }

            try
            {
                ProgressManager.Show(string.Format(Translations.INITIALIZING_X_PICTURES, HorizontalCategory.Name));

                // Only a true result triggers the refresh, so an unchanged set does not rebuild
                // the tile list.
                bool isUpdate = currentInsertPicturesImpl.UpdateIsLazyLoaded(allImages);
                if (isUpdate)
                {
                    UpdateImageInCategories(PerformSearch(SearchText, GetImagesInCategory()));
                }
            }
            finally
            {
                // Runs in finally so the progress window closes even if loading or searching
                // throws.
                ProgressManager.Close();
            }
        }

        /// <summary>
        /// Can be negative when the stored total is below the displayed count, for example 0
        /// against 12 tiles gives -12. HasMoreResults treats that as no more results.
        /// </summary>
        public int MoreResults => _totalsResults - PuImagesInCategory.Count;

        public bool HasPuImagesInCategory => PuImagesInCategory.Count > 0;

        /// <summary>
        /// The Pexels and Unsplash load-more buttons need their category selected, at least one
        /// tile shown and a positive remainder.
        /// </summary>
        public bool IsPexelsAndHasMoreResults => IsPexelsPictures && HasPuImagesInCategory && HasMoreResults;

        public bool IsUnsplashAndHasMoreResults => IsUnsplashPictures && HasPuImagesInCategory && HasMoreResults;

        public bool HasMoreResults => MoreResults > 0;


        private bool _isFreepikParametersExpanded = true;

        private string _prompt = string.Empty;

        private PexelsPhotoFormatCategory _currentPexelsPhotoFormatCategory;

        private UnsplashPhotoFormatCategory _currentUnsplashPhotoFormatCategory;

        private FreepikImageSizeCategory _currentFreepikImageSizeCategory;

        private FreepikImageStyleCategory _currentFreepikImageStyleCategory;

        private FreepikImageColorCategory _currentFreepikImageColorCategory;

        private FreepikImageLightningCategory _currentFreepikImageLightningCategory;

        private FreepikImageFramingCategory _currentFreepikImageFramingCategory;

        private bool _isGreyScale;

        private IItemSizeProvider _itemSizeProvider;

        private ICommand _addConfiguredPicturesCommand;

        private ICommand _loadMorePicturesCommand;

        private ICommand _selectTileCommand;

        private ICommand _fromComputerCommand;

        private ICommand _fromBingCommand;

        private ICommand _goToPexelsWebSiteCommand;

        private ICommand _insertPexelPictureCommand;

        private ICommand _goToUnsplashWebSiteCommand;

        private ICommand _insertUnsplashPictureCommand;

        private ICommand _insertFreepikPictureCommand;

        private ICommand _setFreepikPicturesParametersCommand;

        private ICommand _deleteFreepikPictureCommand;

        private ICommand _goToLogoDevWebSiteCommand;

        private ICommand _insertLogoDevLogoCommand;

        public bool IsGreyScale
        {
            get
            {
                return _isGreyScale;
            }
            set
            {
                SetProperty(ref _isGreyScale, value);
            }
        }

        public IItemSizeProvider ItemSizeProvider
        {
            get
            {
                return _itemSizeProvider;
            }
            set
            {
                SetProperty(ref _itemSizeProvider, value);
            }
        }

        /// <summary>
        /// On success the tile list is rebuilt and ConfiguredPicturesUpdate is called directly with
        /// Add as the sender. That adds the horizontal category and helper only while the
        /// configure-libraries entry is selected.
        /// </summary>
        public ICommand AddConfiguredPicturesCommand => _addConfiguredPicturesCommand ?? (_addConfiguredPicturesCommand = RelayCommandFactory.CreateRelayCommand(() =>
                                                             {
                                                                 LogHelper.Information("Invoked 'AddConfiguredPictures' command");

                                                                 if (ConfigurePicturesLibrariesHelper.TryAddConfiguredPictures(_userSettingsPu, _notificationManager, out PuConfiguredPicturesLibrariesViewModel viewModel))
                                                                 {
                                                                     LogHelper.Information("Picture library successfully added");
                                                                     PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(ConfiguredPicturesLibraries);

                                                                     ConfiguredPicturesUpdate(ConfiguredLibraryUpdateMode.Add, viewModel);
                                                                 }
                                                             }));

        /// <summary>
        /// Fetches the next page of the last query for the selected provider and appends it to the
        /// shown tiles. An empty page returns early and leaves the index and total unchanged. The
        /// finally block closes the progress window on every path, including the early returns.
        /// </summary>
        public ICommand LoadMorePicturesCommand => _loadMorePicturesCommand ?? (_loadMorePicturesCommand = RelayCommandFactory.CreateRelayCommand(() =>
                                                       {
                                                           try
                                                           {
                                                               if (IsUnsplashPictures)
                                                               {
                                                                   // Unsplash advances its index by one itself, while
                                                                   // Pexels takes the page number the response returns.
                                                                   int indexPage = _unsplashPageIndex + 1;
                                                                   UnsplashLibrary unsplashLibrary = InsertUnsplashPictures.GetUnsplashLibraryFromQuery(_previousUnsplashSearch, indexPage, _notificationManager);
                                                                   if (unsplashLibrary.Images.Count == 0)
                                                                   {
                                                                       return;
                                                                   }

                                                                   _unsplashPageIndex = indexPage;
                                                                   _totalsResults = unsplashLibrary.Total;

                                                                   foreach (PuImageBaseViewModel image in unsplashLibrary.Images)
                                                                   {
                                                                       PuImagesInCategory.Add(image);
                                                                   }
                                                               }

                                                               if (IsPexelsPictures)
                                                               {
                                                                   int indexPage = _pexelsPageIndex + 1;
                                                                   PexelsLibrary pexelsLibrary = InsertPexelsPictures.GetPexelsLibraryFromQuery(_previousPexelsSearch, indexPage, _pexelsPicturesManager, _notificationManager);
                                                                   if (pexelsLibrary.Images.Count == 0)
                                                                   {
                                                                       return;
                                                                   }

                                                                   _pexelsPageIndex = pexelsLibrary.Page;
                                                                   _totalsResults = pexelsLibrary.TotalResults;

                                                                   foreach (PuImageBaseViewModel image in pexelsLibrary.Images)
                                                                   {
                                                                       PuImagesInCategory.Add(image);
                                                                   }
                                                               }

                                                               // Only reached when a page was added or no provider
                                                               // matched. It refreshes MoreResults and the related
                                                               // flags.
                                                               AfterSearch();
                                                           }
                                                           finally
                                                           {
                                                               ProgressManager.Close();
                                                           }
                                                       }));

        /// <summary>
        /// The command can execute only for a non-null tile. A disabled tile opens the upgrade site
        /// instead of inserting, and enabled tiles go to InsertPicture.
        /// </summary>
        public ICommand SelectTileCommand => _selectTileCommand ?? (_selectTileCommand = RelayCommandFactory.CreateRelayCommand<PuImageBaseViewModel>(puImageViewModel =>
                                                 {
                                                     LogHelper.Information("Invoked 'SelectTile' command");

                                                     if (!puImageViewModel.IsEnabled)
                                                     {
                                                         LogHelper.Information("Selected picture is not enabled");
                                                         Process.Start(UPGRADE_WEB_SITE_URL);
                                                         return;
                                                     }

                                                     InsertPicture(puImageViewModel.PuLibraryItemResource);
                                                 }, puImage => puImage != null));

        /// <summary>
        /// Sends the resource to the current local source's helper. Provider pictures are inserted
        /// through their own commands, so they are not handled here.
        /// </summary>
        private void InsertPicture(PuLibraryItemResource puLibraryItemResource)
        {
            if (IsExtensionPictures)
            {
                GetCurrentPicturesExtension().TryInsertPicture(puLibraryItemResource);
                return;
            }

            if (IsSharedPicturesFolder)
            {
                GetCurrentSharedPicturesFolder().TryInsertPicture(puLibraryItemResource);
                return;
            }

            if (IsConfiguredPictures)
            {
                GetCurrentConfiguredPictures().TryInsertPicture(puLibraryItemResource);
            }

            if (IsSharedPicturesArchive)
            {
                GetCurrentSharedPicturesArchive().TryInsertPicture(puLibraryItemResource);
            }
        }

        public ICommand FromComputerCommand => _fromComputerCommand ?? (_fromComputerCommand = RelayCommandFactory.CreateRelayCommand(() =>
                                                   {
                                                       // Inserts through the Office inserter stored by
                                                       // Initialize.
                                                       _officeInserter.InsertPictureFromComputer();
                                                   }));

        public ICommand FromBingCommand => _fromBingCommand ?? (_fromBingCommand = RelayCommandFactory.CreateRelayCommand(() =>
                                               {
                                                   _officeInserter.InsertPictureFromBing();
                                               }));

        public ICommand GoToPexelsWebSiteCommand => _goToPexelsWebSiteCommand ?? (_goToPexelsWebSiteCommand = RelayCommandFactory.CreateRelayCommand(() =>
                                                        {
                                                            Process.Start(PEXELS_WEB_SITE_URL);
                                                        }));

        public ICommand InsertPexelPictureCommand => _insertPexelPictureCommand ?? (_insertPexelPictureCommand = RelayCommandFactory.CreateRelayCommand<PexelsPicture>(pexelPicture =>
                                                         {
                                                             // Inserts at the format currently chosen in the
                                                             // Pexels format list.
                                                             PexelsPictures.InsertPicture(pexelPicture, CurrentPexelsPhotoFormatCategory.Format);
                                                         }));

        public ICommand GoToUnsplashWebSiteCommand => _goToUnsplashWebSiteCommand ?? (_goToUnsplashWebSiteCommand = RelayCommandFactory.CreateRelayCommand(() =>
                                                          {
                                                              Process.Start(UNSPLASH_WEB_SITE_URL);
                                                          }));

        public ICommand InsertUnsplashPictureCommand => _insertUnsplashPictureCommand ?? (_insertUnsplashPictureCommand = RelayCommandFactory.CreateRelayCommand<UnsplashPicture>(unsplashPicture =>
                                                            {
                                                                // Passes the download-location service along with
                                                                // the chosen Unsplash format.
                                                                UnsplashPictures.InsertPicture(unsplashPicture, CurrentUnsplashPhotoFormatCategory.Format, _unsplashDownloadLocationLink);
                                                            }));

        public ICommand InsertFreepikPictureCommand => _insertFreepikPictureCommand ?? (_insertFreepikPictureCommand = RelayCommandFactory.CreateRelayCommand<FreepikPicture>(freepikPicture =>
                                                           {
                                                               FreepikPictures.InsertPicture(freepikPicture);
                                                           }));

        /// <summary>
        /// Restores a history picture's prompt and generation parameters into the editor by
        /// matching each stored enum value against the option lists. The setters then save these
        /// values as the new defaults.
        /// </summary>
        public ICommand SetFreepikPicturesParametersCommand => _setFreepikPicturesParametersCommand ?? (_setFreepikPicturesParametersCommand = RelayCommandFactory.CreateRelayCommand<FreepikPicture>(freepikPicture =>
                                                                   {
                                                                       Prompt = freepikPicture.Prompt;
                                                                       CurrentFreepikImageSizeCategory = FreepikImageSizeCategories.FirstOrDefault(f => f.Size == freepikPicture.Size.Size);
                                                                       CurrentFreepikImageStyleCategory = FreepikImageStyleCategories.FirstOrDefault(f => f.Style == freepikPicture.Style.Style);
                                                                       CurrentFreepikImageColorCategory = FreepikImageColorCategories.FirstOrDefault(f => f.Color == freepikPicture.Color.Color);
                                                                       CurrentFreepikImageLightningCategory = FreepikImageLightningCategories.FirstOrDefault(f => f.Lightning == freepikPicture.Lightning.Lightning);
                                                                       CurrentFreepikImageFramingCategory = FreepikImageFramingCategories.FirstOrDefault(f => f.Framing == freepikPicture.Framing.Framing);
                                                                   }));

        public ICommand DeleteFreepikPictureCommand => _deleteFreepikPictureCommand ?? (_deleteFreepikPictureCommand = RelayCommandFactory.CreateRelayCommand<FreepikPicture>(freepikPicture =>
                                                           {
                                                               // Deletes the picture, then rebuilds the tiles from
                                                               // the stored history so the removal shows
                                                               // immediately.
                                                               FreepikPictures.DeletePicture(freepikPicture);
                                                               PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(InsertFreepikPictures.GetHistoryPictures());
                                                           }));

        public ICommand GoToLogoDevWebSiteCommand => _goToLogoDevWebSiteCommand ?? (_goToLogoDevWebSiteCommand = RelayCommandFactory.CreateRelayCommand(() =>
                                                         {
                                                             Process.Start(LOGO_DEV_WEB_SITE_URL);
                                                         }));

        public ICommand InsertLogoDevLogoCommand => _insertLogoDevLogoCommand ?? (_insertLogoDevLogoCommand = RelayCommandFactory.CreateRelayCommand<LogoDevLogo>(logoDevLogo =>
                                                        {
                                                            // Inserts the logo with the grey-scale flag the
                                                            // search also used.
                                                            LogoDevLogos.InsertPicture(logoDevLogo, IsGreyScale);
                                                        }));

        /// <summary>
        /// Display names come from translations, so they follow the interface language while the
        /// category Ids stay fixed.
        /// </summary>
        private static string PexelsPicturesName => Translations.PEXELS_PICTURES;

        private static string UnsplashPicturesName => Translations.UNSPLASH_PICTURES;
          
        private static string FreepikPicturesName => Translations.AI_IMAGE_GENERATOR;

        private static string LogoDevLogosName => Translations.LOGO_DEV_LOGOS;

        private static string ConfigureLibrariesName => Translations.CONFIGURE_LIBRARIES;
    }
}
