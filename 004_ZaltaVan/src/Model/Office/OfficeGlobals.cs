/*
 * Process-wide source of the add-in's folder paths and server addresses, reached through the
 * lazily created singleton Instance. Folder getters combine one of three roots (the personal or
 * technical documents path from ApplicationPaths, or a folder in roaming application data) with
 * fixed names from the constants, create the folder and return its path, so every read touches the
 * file system. Some getters build on others, such as TemplatesPreviewFolder on TemplatesFolder and
 * the settings files on ZaltaVanAppDataFolder. Addresses are fetched on each read, and the
 * application, colour, action and language helpers are set from outside. Tests can replace the
 * singleton through SetTestingInstance.
 */
using ZaltaVan.Model.Interfaces;
using System;
using System.IO;
using PuCommon.Model;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Languages;
using ZaltaVan.Model.Library;
using PuCommon.Model.IO;

namespace ZaltaVan.Model.Office
{
    public class OfficeGlobals : IOfficeGlobals, ILibraryFolders
    {
        public const string RIBBON_TAB_KEYTIP = "z";
        public const string RIBBON_LANGUAGES_PREFIX = "Ribbon.Languages.";
        private const string PU_APP_DATA_FOLDER_NAME = "Zaltavan";
        internal const string PPT_TEMPLATES_FOLDER_NAME = "PPT templates";
        /// <summary>
        /// Both cache folder names are ".cache"; the getters that use them make the folder hidden
        /// rather than plain.
        /// </summary>
        public const string PPT_TEMPLATES_CACHE_FOLDER_NAME = ".cache";

        private const string EXCEL_TEMPLATES_FOLDER_NAME = "Excel templates";

        private const string WORD_TEMPLATES_FOLDER_NAME = "Word templates";
        /// <summary>
        /// Public user-facing folder names such as this one live under the personal documents root,
        /// while shipped templates, previews and caches go under the technical documents root.
        /// </summary>
        public const string MY_TEMPLATES_FOLDER_NAME = "My PPT templates";
        private const string MY_WORD_TEMPLATES_FOLDER_NAME = "My Word templates";
        private const string MY_TEMPLATES_FILE_NAME = "My templates.pptx";
        private const string USER_SETTINGS_FILE_NAME = "User settings.xml";
        private const string SHORTCUTS_FILE_NAME = "keyboard.settings";
        private const string SHARED_SHORTCUTS_FILE_NAME = "keyboard-shared.settings";
        public const string PREVIEWS_FOLDER_NAME = "Previews";
        public const string PPT_PREVIEWS_FOLDER_NAME = "PPT Previews";
        public const string EXCEL_PREVIEWS_FOLDER_NAME = "Excel Previews";
        public const string WORD_PREVIEWS_FOLDER_NAME = "Word Previews";
        public const string MY_TOMBSTONES_FOLDER_NAME = "My tombstones";
        private const string TOMBSTONES_FOLDER_NAME = "Tombstones";

        private const string EXTENSIONS_FOLDER_NAME = "Extensions";
        private const string FREEPIK_FOLDER_NAME = "Freepik";
        public const string FREEPIK_CACHE_FOLDER_NAME = ".cache";
        private const string PICTURES_FOLDER_NAME = "Pictures";

        private const string LOCAL_IMAGES_PREVIEWS_FOLDER_NAME = "LocalPreviews";

        private const string STYLES_FOLDER_NAME = "Styles";

        private const string SHARED_FOLDER_NAME = "Shared";

        private const string ICONS_FOLDER_NAME = "Icons";

        #region singleton
        /// <summary>
        /// Holds the single instance, or whatever SetTestingInstance stored; volatile so a thread
        /// reading it outside the lock in Instance sees a fully constructed object.
        /// </summary>
        private static volatile IOfficeGlobals _instance;

        private OfficeGlobals()
        {
            // private constructor to prevent instantiation
            // this class is a singleton made thread-safe
            //https://docs.microsoft.com/en-us/dotnet/api/system.object?view=netframework-4.7.2#System_Object_MemberwiseClone
            //https://en.wikipedia.org/wiki/Singleton_pattern
        }

        #region multi-thread-save lock

        /// <summary>
        /// Guards only the creation step inside Instance; no other member of this class takes it.
        /// </summary>
        private static readonly object Lock = new object();

        /// <summary>
        /// Private root for picture folders under the personal documents; FreepikFolder builds on
        /// it, so reading FreepikFolder creates this folder first.
        /// </summary>
        private string PicturesFolder
        {
            get
            {
                var picturesFolderPath = Path.Combine(PuCommon.Model.IO.ApplicationPaths.PersonalDocumentsFolderPath,PICTURES_FOLDER_NAME);
                Helpers.DirectoryHelper.CreateDirectory(picturesFolderPath);
                return picturesFolderPath;
            }
        }

        #endregion

        /// <summary>
        /// These four helpers are never assigned inside this class, so they stay null until outside
        /// code sets them on the instance.
        /// </summary>
        public IPuOfficeApplication PuOfficeApplication { get; set; }

        public OfficeColorHelper ColorHelper { get; set; }

        public IOfficeActionManager ActionManager { get; set; }

        public OfficeLanguageManager LanguageManager { get; set; }
        /// <summary>
        /// Each address getter returns the string Log.A.G.V gives for its own fixed number, fetched
        /// again on every read; nothing is cached or checked here.
        /// </summary>
        public string CheckUpdatesUrl
        {
            get { return Log.A.G.V(42254); }
        }
        public string PremiumLicenseValidationUrl
        {
            get { return Log.A.G.V(42347); }
        }
        public string PremiumLicenseDeactivationUrl
        {
            get { return Log.A.G.V(42452); }
        }
        public string ResetLicenseKeyUrl
        {
            get { return Log.A.G.V(42561); }
        }
        public string TransferLicenseUrl
        {
            get { return Log.A.G.V(42660); }
        }

        public string TrialLicenseValidationUrl
        {
            get { return Log.A.G.V(42759); }
        }

        public string EmailVerificationUrl
        {
            get { return Log.A.G.V(42868); }
        }

        public string GetLatestVersionUrl
        {
            get { return Log.A.G.V(42971); }
        }

        public string UpdateUserUrl
        {
            get { return Log.A.G.V(43090); }
        }
        public string SearchPicturesUrl
        {
            get { return Log.A.G.V(43215); }
        }

        public string SearchUnsplashUrl
        {
            get { return Log.A.G.V(43367); }
        }

        public string GenerateFreepikUrl
        {
            get { return Log.A.G.V(43519); }
        }

        public string SearchLogosUrl
        {
            get { return Log.A.G.V(43673); }
        }
        public string SmartRewordingUrl
        {
            get { return Log.A.G.V(43819); }
        }

        public string SmartRewordingTranslateUrl
        {
            get { return Log.A.G.V(43963); }
        }

        public string CallDownloadLocationUnsplashUrl
        {
            get { return Log.A.G.V(44125); }
        }

        /// <summary>
        /// The stock-quote address of the data server. No file holds it, so it answers its own
        /// name, which the server manager resolves under the configured server base address.
        /// </summary>
        public string SEARCH_IEXTRADING_URL => nameof(SEARCH_IEXTRADING_URL);



        /// <summary>
        /// Goes through GetZaltaVanAppDataFolder, so every read creates the folder if needed; the
        /// three settings-file getters depend on this.
        /// </summary>
        public string ZaltaVanAppDataFolder
        {
            get { return GetZaltaVanAppDataFolder(); }
        }
        
        /// <summary>
        /// Typical folder getter: combine root and name, have DirectoryHelper create it, and return
        /// the path, e.g. &lt;technical documents&gt;\PPT templates.
        /// </summary>
        public string TemplatesFolder
        {
            get
            {
                var templatesFolderPath = Path.Combine(PuCommon.Model.IO.ApplicationPaths.TechnicalDocumentsFolderPath, PPT_TEMPLATES_FOLDER_NAME);
                Helpers.DirectoryHelper.CreateDirectory(templatesFolderPath);
                return templatesFolderPath;
            }
        }

        /// <summary>
        /// Lies inside TemplatesFolder's path but is built directly from the root rather than
        /// through TemplatesFolder, and CreateHiddenFolder is used in place of CreateDirectory.
        /// </summary>
        public string PPTTemplatesCacheFolder
        {
            get
            {
                var pptTemplatesCacheFolder = Path.Combine(PuCommon.Model.IO.ApplicationPaths.TechnicalDocumentsFolderPath, PPT_TEMPLATES_FOLDER_NAME, PPT_TEMPLATES_CACHE_FOLDER_NAME);
                Helpers.DirectoryHelper.CreateHiddenFolder(pptTemplatesCacheFolder);
                return pptTemplatesCacheFolder;
            }
        }

        public string ExcelTemplatesFolder
        {
            get
            {
                var excelTemplatesFolder = Path.Combine(PuCommon.Model.IO.ApplicationPaths.TechnicalDocumentsFolderPath, EXCEL_TEMPLATES_FOLDER_NAME);
                Helpers.DirectoryHelper.CreateDirectory(excelTemplatesFolder);
                return excelTemplatesFolder;
            }
        }

        public string WordTemplatesFolder
        {
            get
            {
                var wordTemplatesFolder = Path.Combine(PuCommon.Model.IO.ApplicationPaths.TechnicalDocumentsFolderPath, WORD_TEMPLATES_FOLDER_NAME);
                Helpers.DirectoryHelper.CreateDirectory(wordTemplatesFolder);
                return wordTemplatesFolder;
            }
        }

        /// <summary>
        /// The user's own PPT templates sit under the personal documents root, not the technical
        /// root of TemplatesFolder; CopyFileIfNotExist in PuOfficeApplication seeds either folder.
        /// </summary>
        public string MyTemplatesFolder
        {
            get
            {
                var myTemplatesFolder = Path.Combine(PuCommon.Model.IO.ApplicationPaths.PersonalDocumentsFolderPath, MY_TEMPLATES_FOLDER_NAME);
                Helpers.DirectoryHelper.CreateDirectory(myTemplatesFolder);
                return myTemplatesFolder;
            }
        }

        /// <summary>
        /// The user's own Word templates, beside "My PPT templates" in the personal documents;
        /// created when missing.
        /// </summary>
        public string MY_WORD_TEMPLATES_FOLDER
        {
            get
            {
                var myWordTemplatesFolder = Path.Combine(PuCommon.Model.IO.ApplicationPaths.PersonalDocumentsFolderPath, MY_WORD_TEMPLATES_FOLDER_NAME);
                Helpers.DirectoryHelper.CreateDirectory(myWordTemplatesFolder);
                return myWordTemplatesFolder;
            }
        }

        /// <summary>
        /// Path of one presentation file inside MyTemplatesFolder; reading it creates the folder
        /// but never the file.
        /// </summary>
        public string MyTemplates
        {
            get { return Path.Combine(MyTemplatesFolder, MY_TEMPLATES_FILE_NAME); }
        }

        /// <summary>
        /// The settings files sit in the roaming folder; these getters only build paths, so a file
        /// may not exist yet when its path is returned.
        /// </summary>
        public string UserSettingsFile
        {
            get { return Path.Combine(ZaltaVanAppDataFolder, USER_SETTINGS_FILE_NAME); }
        }

        public string ShortcutSettingsFile
        {
            get { return Path.Combine(ZaltaVanAppDataFolder, SHORTCUTS_FILE_NAME); }
        }

        public string SharedShortcutSettingsFile
        {
            get { return Path.Combine(ZaltaVanAppDataFolder, SHARED_SHORTCUTS_FILE_NAME); }
        }

        /// <summary>
        /// Reading it goes through TemplatesFolder, so both levels are created, e.g. &lt;technical
        /// documents&gt;\PPT templates\Previews.
        /// </summary>
        public string TemplatesPreviewFolder
        {
            get {
                var templatesPreviewFolder = Path.Combine(TemplatesFolder, PREVIEWS_FOLDER_NAME);
                Helpers.DirectoryHelper.CreateDirectory(templatesPreviewFolder);
                return templatesPreviewFolder;
            }
        }

        public string TombstonesFolder
        {
            get
            {
                var tombstonesFolder = Path.Combine(PuCommon.Model.IO.ApplicationPaths.TechnicalDocumentsFolderPath, TOMBSTONES_FOLDER_NAME);
                Helpers.DirectoryHelper.CreateDirectory(tombstonesFolder);
                return tombstonesFolder;
            }
        }
        public string ExtensionFolder
        {
            get
            {
                var extensionFolder = Path.Combine(PuCommon.Model.IO.ApplicationPaths.TechnicalDocumentsFolderPath, EXTENSIONS_FOLDER_NAME);
                Helpers.DirectoryHelper.CreateDirectory(extensionFolder);
                return extensionFolder;
            }
        }
        /// <summary>
        /// Sits under the personal documents root via PicturesFolder, while FreepikCacheFolder sits
        /// under the technical root, so the two share the Pictures and Freepik names but not a
        /// parent folder.
        /// </summary>
        public string FreepikFolder
        {
            get
            {
                var freepikFolder = Path.Combine(PicturesFolder,FREEPIK_FOLDER_NAME);
                Helpers.DirectoryHelper.CreateDirectory(freepikFolder);
                return freepikFolder;
            }
        }

        public string FreepikCacheFolder
        {
            get
            {
                var freepikCacheFolder = Path.Combine(PuCommon.Model.IO.ApplicationPaths.TechnicalDocumentsFolderPath, PICTURES_FOLDER_NAME, FREEPIK_FOLDER_NAME, FREEPIK_CACHE_FOLDER_NAME);
                Helpers.DirectoryHelper.CreateHiddenFolder(freepikCacheFolder);
                return freepikCacheFolder;
            }
        }

        /// <summary>
        /// Image and icon local previews share the LOCAL_IMAGES_PREVIEWS_FOLDER_NAME leaf under
        /// different parents in the technical root: Pictures for images, Icons for icons.
        /// </summary>
        public string LocalImagesPreviewCacheFolder
        {
            get
            {
                var localImagesPreviewsFolder = Path.Combine(PuCommon.Model.IO.ApplicationPaths.TechnicalDocumentsFolderPath, PICTURES_FOLDER_NAME, LOCAL_IMAGES_PREVIEWS_FOLDER_NAME);
                Helpers.DirectoryHelper.CreateDirectory(localImagesPreviewsFolder);
                return localImagesPreviewsFolder;
            }
        }

        public string LocalIconsPreviewCacheFolder
        {
            get
            {
                var localIconsPreviewsFolder = Path.Combine(PuCommon.Model.IO.ApplicationPaths.TechnicalDocumentsFolderPath, ICONS_FOLDER_NAME, LOCAL_IMAGES_PREVIEWS_FOLDER_NAME);
                Helpers.DirectoryHelper.CreateDirectory(localIconsPreviewsFolder);
                return localIconsPreviewsFolder;
            }
        }

        /// <summary>
        /// Calls Directory.CreateDirectory directly, which creates any missing parents and does
        /// nothing when the folder already exists; the two shared-folder getters below do the same.
        /// </summary>
        public string ExcelStylesFolderPath
        {
            get
            {
                var folderPath = Path.Combine(PuCommon.Model.IO.ApplicationPaths.TechnicalDocumentsFolderPath, STYLES_FOLDER_NAME);
                System.IO.Directory.CreateDirectory(folderPath);
                return folderPath;
            }
        }

        public string SharedPicturesFolderPath
        {
            get
            {
                var folderPath = Path.Combine(PuCommon.Model.IO.ApplicationPaths.TechnicalDocumentsFolderPath, PICTURES_FOLDER_NAME, SHARED_FOLDER_NAME);
                System.IO.Directory.CreateDirectory(folderPath);
                return folderPath;
            }
        }

        public string SharedIconsFolderPath
        {
            get
            {
                var folderPath = Path.Combine(PuCommon.Model.IO.ApplicationPaths.TechnicalDocumentsFolderPath, ICONS_FOLDER_NAME, SHARED_FOLDER_NAME);
                System.IO.DirectoryInfo d = System.IO.Directory.CreateDirectory(folderPath);
                return folderPath;
            }
        }

        #region private methods



        /// <summary>
        /// Built from the roaming ApplicationData special folder plus PU_APP_DATA_FOLDER_NAME, and
        /// created on each call.
        /// </summary>
        string GetZaltaVanAppDataFolder()
        {
            var zaltaVanAppDataFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), PU_APP_DATA_FOLDER_NAME);
            Helpers.DirectoryHelper.CreateDirectory(zaltaVanAppDataFolderPath);
            return zaltaVanAppDataFolderPath;
        }

 

        #endregion
        /// <summary>
        /// Replaces whatever Instance returns from now on; passing null makes the next Instance
        /// read build a real OfficeGlobals.
        /// </summary>
        public static void SetTestingInstance(IOfficeGlobals officeGlobals)
        {
            _instance = officeGlobals;
        }

        public static IOfficeGlobals Instance
        {
            get
            {
                // Double-checked: the outer test skips the lock once an instance exists, and the
                // inner test stops two threads that both saw null from each creating one.
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new OfficeGlobals();
                        }
                    }
                }
                return _instance;
            }
        }

        #endregion

        /// <summary>The server's base address (the setting every server address resolves against); null without it.</summary>
        public string ServerInternetAddress => Helpers.ServerManager.ServerBaseAddress;

        /// <summary>The user's own Excel templates, beside the Word ones in the personal documents; created when missing.</summary>
        public string MY_EXCEL_TEMPLATES_FOLDER
        {
            get
            {
                // Unlike the other personal template folders, its name is written inline here
                // rather than taken from a constant.
                var myExcelTemplatesFolder = Path.Combine(PuCommon.Model.IO.ApplicationPaths.PersonalDocumentsFolderPath, "My Excel templates");
                Helpers.DirectoryHelper.CreateDirectory(myExcelTemplatesFolder);
                return myExcelTemplatesFolder;
            }
        }
    }
}
