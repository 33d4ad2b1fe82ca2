/*
 * Central singleton holding the add-in's fixed values and the paths derived from them: web
 * endpoints, embedded-resource name prefixes, and file-system folders under the user's parent
 * directory, roaming AppData and the system temp folder. Server endpoints switch to development
 * addresses whenever the unit-testing flag, read through ConstantsForDebug, is set. Resource
 * prefixes are built by chaining dotted segments, so each deeper prefix depends on the ones above
 * it. Folder properties are recomputed on each read and create missing directories as a side
 * effect. The first read that creates the temp folder also removes files and folders from older
 * locations, and the log file is chosen from the host Office application or, without one, from the
 * calling stack.
 */
using PuCommon.Model.Logging;
using Microsoft.Vbe.Interop;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Logging;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace ZaltaVan.Model.Helpers
{
    public partial class Constants : IConstants
    {
        #region Singleton
        /// <summary>
        /// Guards first creation of the singleton; _instance is volatile so a thread that skips the
        /// lock still sees a fully built object.
        /// </summary>
        private static readonly object Lock = new object();
        private static volatile IConstants _instance;

        /// <summary>
        /// Empty means no update is in progress. Any text makes IsZaltaVanUpdating true.
        /// </summary>
        public string UpdatedVersion { get; set; } = string.Empty;

        /// <summary>
        /// Private, so an instance comes only from Instance, which builds a Constants, or from
        /// SetTestingInstance, which accepts any IConstants.
        /// </summary>
        private Constants() { }

        /// <summary>
        /// Sets a singleton for testing.
        /// </summary>
        /// <param name="constants">The singleton to use in testing</param>
        public static void SetTestingInstance(IConstants constants)
        {
            // Assigned without the lock and overwrites any existing instance, so every later read
            // of Instance returns this object; passing null lets Instance build a fresh Constants
            // on its next read.
            _instance = constants;
        }

        /// <summary>
        /// The singleton to used throughout Zaltavan
        /// </summary>
        public static IConstants Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        // Checked again inside the lock because another thread may have created
                        // the instance between the first check and taking the lock.
                        if (_instance == null)
                        {
                            _instance = new Constants();
                        }
                    }
                }

                return _instance;
            }
        }
        #endregion



        /// <summary>
        /// The compile-time constants below need no instance; the properties further down are read
        /// through Instance.
        /// </summary>
        public const string PPT_EXTENSION = ".pptx";
        public const string WEB_SITE_URL = "https://www.slidetools.example/";
        public const string WEB_SITE_OUR_OFFERS_URL = "https://www.slidetools.example/our-offers";
        public const string WEB_SITE_BLOGS_URL = "https://www.slidetools.example/blog";
        public const string WEB_SITE_USER_GUIDE = "https://www.slidetools.example/user-guide";
        public const string DOWNLOAD_CENTER = "https://www.slidetools.example/download-center";
        public const string ADVANCED_FUNCTIONS_URL = "https://www.slidetools.example/advanced-functions";
        public const string DATA_PRIVACY_POLICY_URL = "https://www.slidetools.example/data-privacy-policy";
        public  const string UPDATE_ADDIN_URL = @"https://api.slidetools.example/update/";
        public  const string UPDATE_ZALTAVAN_URL = @"https://api.slidetools.example/download/Zaltavan.exe";
        public const string UPDATE_ZALTAVAN_BETA_URL = @"https://api.slidetools.example/download/beta/Zaltavan.exe";
        public const string CONTACT_MAIL_ADRESS = "hello@slidetools.example";

        public const string ZALTAVAN_LOGO = "ZaltaVan_Logo.png";
        public const string BackstageXML = "ZaltaVan.Model.CustomUI.customUI.xml";
        public const string TagItem = "item";
        public const string TagTab = "tab";
        public const string TagMenuSeparator = "menuSeparator";

        public const string FACEBOOK = "https://www.facebook.com/example-vendor";
        public const string LINKEDIN = "https://www.linkedin.com/company/example-vendor";
        public const string GOOGLE_PLUS = "https://plus.google.com/example-vendor";
        public const string TWITTER = "https://twitter.com/example_vendor";

        /// <summary>
        /// Shared folder name: used under the user's parent directory, under roaming AppData and
        /// under the system temp folder, and in the old paths that the Migrate methods delete.
        /// </summary>
        public const string ZALTAVAN_DIRECTORY_NAME = "Zaltavan";
        /// <summary>Folder of the Excel templates that holds the online ones, not local templates.</summary>
        public const string ONLINE_FOLDER = "Online";

        public const string RIBBON_TAB_KEYTIP = "z";
        /// <summary>
        /// Colors are "#RRGGBB" hex strings.
        /// </summary>
        public const string NEUTRAL_COLOR = "#D9D9D9";
        public const string VALID_COLOR = "#47CC65";

        public const string DEFAULT_SEARCH_TEXT = "Search";

        public const string FOLLOW_US = "Get free maps, icons and templates!";
        public const string DEFAULT_TEXT_IN_SHAPE = "Text";

        public const string GROUP_NAME_GENERAL = "General";
        public const string GROUP_NAME_RENEW = "Renew";

        /// <summary>
        /// Root prefix of embedded-resource names; each *_FOLDER_ADDIN below appends a segment
        /// ending in a dot, so a file name can follow directly.
        /// </summary>
        public const string ZALTAVAN_FOLDER_ADDIN = "ZaltaVan.";

        public const string RESOURCES_FOLDER_ADDIN_RESOURCES =  "Resources";



        public string CHECK_UPDATES_URL
        {
            get
            {
                // FOR_DEBUG_IS_IN_DEV returns ConstantsUnitTests.UNIT_TESTING, so this and the
                // three endpoints below use the development paths only while that flag is true; it
                // is read on every get, so toggling the flag switches endpoints at once.
                if (!ConstantsForDebug.Instance.FOR_DEBUG_IS_IN_DEV)
                    return @"https://api.slidetools.example/checkUpdates.php";

                return ConstantsForDebug.FOR_DEBUG_CHECK_UPDATES_URL;
            }
        }

        public string FULL_LICENSE_VALIDATION_URL
        {
            get
            {
                if (!ConstantsForDebug.Instance.FOR_DEBUG_IS_IN_DEV)
                    return @"https://api.slidetools.example/ActivateFullLicense.php";

                return ConstantsForDebug.FOR_DEBUG_FULL_LICENSE_VALIDATION_URL;
            }
        }


        public string TRIAL_LICENSE_VALIDATION_URL
        {
            get
            {
                if (!ConstantsForDebug.Instance.FOR_DEBUG_IS_IN_DEV)
                    return @"https://api.slidetools.example/ActivateTrialLicense.php";

                return ConstantsForDebug.FOR_DEBUG_TRIAL_LICENSE_VALIDATION_URL;
            }
        }

        public string UPDATE_USER_URL
        {
            get
            {
                if (!ConstantsForDebug.Instance.FOR_DEBUG_IS_IN_DEV)
                    return @"https://api.slidetools.example/Model/WebServices/UpdateUser.php";


                return ConstantsForDebug.FOR_DEBUG_UPDATE_USER;
            }
        }


        /// <summary>
        /// Must be set before CustomUiCreator, ColorHelper or ActionManager are read, because they
        /// forward to it; LOG_FILE instead falls back to the stack when it is null.
        /// </summary>
        public PuApplication Application { get; set; }

        public CustomUiCreator CustomUiCreator => Application.CustomUiCreator;

        public ColorHelper ColorHelper => Application.ColorHelper;

        public ActionManager ActionManager => Application.ActionManager;



        /// <summary>
        /// Example: "ZaltaVan." + "Resources" + "." gives "ZaltaVan.Resources.", so
        /// PRIVATE_FOLDER_ADDIN is "ZaltaVan.Resources.Private.".
        /// </summary>
        public string RESOURCES_FOLDER_ADDIN => $"{ZALTAVAN_FOLDER_ADDIN}{RESOURCES_FOLDER_ADDIN_RESOURCES}.";

        public string PRIVATE_FOLDER_ADDIN => $"{RESOURCES_FOLDER_ADDIN}Private.";


        #region Maps

        /// <summary>
        /// Example: gives "ZaltaVan.Resources.Private.Maps.".
        /// </summary>
        public string MAPS_FOLDER_ADDIN => $"{PRIVATE_FOLDER_ADDIN}Maps.";

        #endregion

        #region Charts
        public string CHARTS_FOLDER_ADDIN => $"{PRIVATE_FOLDER_ADDIN}Charts.";

        /// <summary>
        /// Example: "ZaltaVan.Resources.Private.Charts." + "Charts" + ".pptx" gives
        /// "ZaltaVan.Resources.Private.Charts.Charts.pptx".
        /// </summary>
        public string CHARS_ADDIN => $"{CHARTS_FOLDER_ADDIN}Charts{PPT_EXTENSION}";
        #endregion

        #region Preview
        public string PREVIEW_FOLDER_ADDIN => $"{PRIVATE_FOLDER_ADDIN}Preview.";
        public string PREVIEW_DIAGRAMS_FOLDER_ADDIN => $"{PREVIEW_FOLDER_ADDIN}Diagrams.";
        #endregion

        #region Templates
        /// <summary>
        /// Lives under Private, giving "ZaltaVan.Resources.Private.Templates.";
        /// TEMPLATES_FOLDER_ADDIN further down is the non-private "ZaltaVan.Resources.Templates.".
        /// </summary>
        public string PU_TEMPLATES_FOLDER_ADDIN => $"{PRIVATE_FOLDER_ADDIN}Templates.";
        #endregion

        #region Shapes

        public string PU_DYNAMIC_SHAPES_FOLDER_ADDIN => $"{PRIVATE_FOLDER_ADDIN}DynamicShapes.";

        /// <summary>
        /// Example: "ZaltaVan.Resources.Private.DynamicShapes.DynamicShapes.pptx".
        /// </summary>
        public string PU_DYNAMIC_SHAPES_ADDIN => $"{PU_DYNAMIC_SHAPES_FOLDER_ADDIN}DynamicShapes{PPT_EXTENSION}";

        #endregion

        #region Images
        public string IMAGES_FOLDER_ADDIN => $"{PRIVATE_FOLDER_ADDIN}Images.";

        public string IMAGES_FLAGS_FOLDER_ADDIN => $"{IMAGES_FOLDER_ADDIN}Flags.";

        #endregion

        #region Shape icons
        public string PU_SHAPE_ICONS_FOLDER_ADDIN => $"{PRIVATE_FOLDER_ADDIN}ShapeIcons.";

        public string PU_SHAPE_ICONS_ADDIN => $"{PU_SHAPE_ICONS_FOLDER_ADDIN}ShapeIcons{PPT_EXTENSION}";

        #endregion



        /// <summary>
        /// Reads the setting's DefaultValue.Value; every file-system path below built on
        /// ZALTAVAN_FOLDER shares this root, and so do the old locations that the Migrate methods
        /// delete.
        /// </summary>
        public string ZALTAVAN_FOLDER => Path.Combine(UserSettingsManagerPu.Instance.SettingZaltaVanParentDirectory.DefaultValue.Value, ZALTAVAN_DIRECTORY_NAME);

        public string ZALTAVAN_APPDATA_FOLDER => GetZaltaVanAppdataFolder();

        /// <summary>
        /// Joins roaming AppData with "Zaltavan" and creates the folder if it is missing on every
        /// read, so USER_SETTINGS_FILE always points into an existing folder.
        /// </summary>
        private string GetZaltaVanAppdataFolder()
        {
            string appDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ZALTAVAN_DIRECTORY_NAME);

            if (!Directory.Exists(appDataFolder))
                Directory.CreateDirectory(appDataFolder);

            return appDataFolder;
        }


        public string USER_SETTINGS_FILE => Path.Combine(ZALTAVAN_APPDATA_FOLDER, "User settings.xml");


        #region Icons

        /// <summary>
        /// File-system folder; ICONS_FOLDER_ADDIN below is the matching resource prefix
        /// "ZaltaVan.Resources.Icons.".
        /// </summary>
        public string ICONS_FOLDER => Path.Combine(ZALTAVAN_FOLDER, "Icons");


        public string ICONS_FOLDER_ADDIN => $"{RESOURCES_FOLDER_ADDIN}Icons.";

        #region Flags


        public string FLAGS_FOLDER => Path.Combine(ICONS_FOLDER, "Flags");


        /// <summary>
        /// Example: "ZaltaVan.Resources.Icons.Flags.", which differs from IMAGES_FLAGS_FOLDER_ADDIN
        /// under Private.
        /// </summary>
        public string FLAGS_FOLDER_ADDIN => $"{ICONS_FOLDER_ADDIN}Flags.";
        #endregion

        #endregion

        public string PICTURES_FOLDER => Path.Combine(ZALTAVAN_FOLDER, "Pictures");

        #region Templates
        public string TEMPLATES_FOLDER => Path.Combine(ZALTAVAN_FOLDER, "Templates");

        public string MY_TEMPLATES => Path.Combine(TEMPLATES_FOLDER, "My templates.pptx");

        public string TEMPLATES_FOLDER_ADDIN => $"{RESOURCES_FOLDER_ADDIN}Templates.";

        public string MY_TEMPLATES_ADDIN => $"{TEMPLATES_FOLDER_ADDIN}My templates{PPT_EXTENSION}";

        public string TEMPLATES_PREVIEW_FOLDER
        {
            get
            {
                // Reading ZaltaVanMainTempFolder first may run the one-time migrations, one of
                // which deletes the old Templates\Previews folder that this location replaces;
                // Previews\Templates is then created if missing.
                string previewDirectory = Path.Combine(ZaltaVanMainTempFolder, "Previews", "Templates");
                if (!Directory.Exists(previewDirectory))
                    Directory.CreateDirectory(previewDirectory);

                return previewDirectory;
            }
        }
        #endregion

        public VBComponent Module { get; set; }


        public string LOG_FILE
        {
            get { return GetLogFile(); }
        }

        private string GetLogFile()
        {
            string logFile;
            try
            {
                // Without a host application, the log file is chosen from the types on the call
                // stack instead.
                if (Application == null)
                    return GetLogFileFromStackTrace();

                switch (Application.OfficeApplication)
                {

                    case OfficeApplication.PowerPoint:
                        logFile = Path.Combine(ZaltaVanMainTempFolder, "Log_PowerPoint.txt");
                        break;

                    case OfficeApplication.Excel:
                        logFile = Path.Combine(ZaltaVanMainTempFolder, "Log_Excel.txt");
                        break;

                    case OfficeApplication.Word:
                        logFile = Path.Combine(ZaltaVanMainTempFolder, "Log_Word.txt");
                        break;

                    case OfficeApplication.Outlook:
                        logFile = Path.Combine(ZaltaVanMainTempFolder, "Log_Outlook.txt");
                        break;

                    case OfficeApplication.None:
                        logFile = GetLogFileFromStackTrace();
                        break;

                    // Any unlisted host value throws here and is caught below, ending in the
                    // stack-based lookup like every other exception in this method.
                    default:
                        throw new InvalidEnumArgumentException();
                }


                return logFile;
            }
            catch
            {
                logFile = GetLogFileFromStackTrace();
                return logFile;
            }
        }

        private string GetLogFileFromStackTrace()
        {
            var logFile = string.Empty;

            // Walks frames from the current one outward until GetMethod returns null, past the
            // outermost frame.
            for (int i = 0; new StackFrame(i).GetMethod() != null; i++)
            {
                var methods = new StackFrame(i).GetMethod();
                var type = methods.DeclaringType;
                // There is no break, so each matching frame overwrites logFile and the outermost
                // matching caller decides. Example: frame 2 in "SydaRel.A" and frame 6 in
                // "ZalbeVik.B" give Log_Excel.txt.
                if (type.FullName.StartsWith("SydaRel."))
                {
                    logFile = Path.Combine(ZaltaVanMainTempFolder, "Log_PowerPoint.txt");
                }
                else if (type.FullName.StartsWith("ZalbeVik."))
                {
                    logFile = Path.Combine(ZaltaVanMainTempFolder, "Log_Excel.txt");
                }
                else if (type.FullName.StartsWith("CalreNix."))
                {
                    logFile = Path.Combine(ZaltaVanMainTempFolder, "Log_Word.txt");
                }
                else if (type.FullName.StartsWith("ZaltaVan_Outlook."))
                {
                    logFile = Path.Combine(ZaltaVanMainTempFolder, "Log_Outlook.txt");
                }
            }

            // No frame matched any prefix, so the generic Log.txt is used.
            if (string.IsNullOrWhiteSpace(logFile))
            {
                logFile = Path.Combine(ZaltaVanMainTempFolder, "Log.txt");
            }

            return logFile;
        }


        /// <summary>
        /// The first read that finds the temp folder missing clears old logs, the old Temp folder
        /// and old template previews under the user's Zaltavan folder, then creates the folder.
        /// Later reads skip this because the folder exists.
        /// </summary>
        public string ZaltaVanMainTempFolder
        {
            get
            {
                // %TEMP%\Zaltavan. Existence is checked on every read, so if the folder is
                // deleted, the migrations run again on the next read.
                string tempDirectory = Path.Combine(Path.GetTempPath(), ZALTAVAN_DIRECTORY_NAME);

                if (!Directory.Exists(tempDirectory))
                {
                    // Each migration catches and logs its own exceptions, so a failure there still
                    // lets the folder be created.
                    MigrateLogFiles();
                    MigrateTempDirectory();
                    MigrateTemplatesPreviews();

                    Directory.CreateDirectory(tempDirectory);
                }

                return tempDirectory;
            }
        }

        /// <summary>
        /// Deletes the per-host and generic log files from their old place under the user's Zaltavan
        /// folder.
        /// </summary>
        private void MigrateLogFiles()
        {
            try
            {
                // All five deletions share one try, so an exception on one file leaves the later
                // ones in place until the migrations run again.
                var logFile = Path.Combine(UserSettingsManagerPu.Instance.SettingZaltaVanParentDirectory.DefaultValue.Value, ZALTAVAN_DIRECTORY_NAME, "Log_PowerPoint.txt");

                if (File.Exists(logFile))
                    File.Delete(logFile);

                logFile = Path.Combine(UserSettingsManagerPu.Instance.SettingZaltaVanParentDirectory.DefaultValue.Value, ZALTAVAN_DIRECTORY_NAME, "Log_Excel.txt");
                if (File.Exists(logFile))
                    File.Delete(logFile);

                logFile = Path.Combine(UserSettingsManagerPu.Instance.SettingZaltaVanParentDirectory.DefaultValue.Value, ZALTAVAN_DIRECTORY_NAME, "Log_Word.txt");
                if (File.Exists(logFile))
                    File.Delete(logFile);

                logFile = Path.Combine(UserSettingsManagerPu.Instance.SettingZaltaVanParentDirectory.DefaultValue.Value, ZALTAVAN_DIRECTORY_NAME, "Log_Outlook.txt");
                if (File.Exists(logFile))
                    File.Delete(logFile);

                logFile = Path.Combine(UserSettingsManagerPu.Instance.SettingZaltaVanParentDirectory.DefaultValue.Value, ZALTAVAN_DIRECTORY_NAME, "Log.txt");
                if (File.Exists(logFile))
                    File.Delete(logFile);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Deletes the old Temp folder under the user's Zaltavan folder, with all its contents.
        /// </summary>
        private void MigrateTempDirectory()
        {
            try
            {
                // The recursive delete removes the whole old Temp tree; the current temp area is
                // %TEMP%\Zaltavan\Temp, returned by GetZaltaVanTempFolder.
                var tempDirectory = Path.Combine(UserSettingsManagerPu.Instance.SettingZaltaVanParentDirectory.DefaultValue.Value, ZALTAVAN_DIRECTORY_NAME, "Temp");
                if (Directory.Exists(tempDirectory))
                    Directory.Delete(tempDirectory, true);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }


        /// <summary>
        /// Deletes the old Templates\Previews folder. Previews are now kept under
        /// ZaltaVanMainTempFolder\Previews\Templates.
        /// </summary>
        private static void MigrateTemplatesPreviews()
        {
            try
            {
                var prevewTemplates = Path.Combine(UserSettingsManagerPu.Instance.SettingZaltaVanParentDirectory.DefaultValue.Value, ZALTAVAN_DIRECTORY_NAME, "Templates", "Previews");
                if (Directory.Exists(prevewTemplates))
                    Directory.Delete(prevewTemplates, true);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }



        public string GetZaltaVanTempFolder(bool startNewDirectory = false)
        {
            if (startNewDirectory)
            {
                // Runs before the path is resolved, so whatever it does to the temp area is in
                // place before this method creates or returns the folder.
                Resources.Resource.Instance.BeforeTempFolderUse();
            }


            // Example result: %TEMP%\Zaltavan\Temp, created if missing; reading
            // ZaltaVanMainTempFolder first can trigger the migrations.
            string zaltaVanTempDirectory = Path.Combine(ZaltaVanMainTempFolder, "Temp");

            if (!Directory.Exists(zaltaVanTempDirectory))
                Directory.CreateDirectory(zaltaVanTempDirectory);

            return zaltaVanTempDirectory;
        }

        public bool IsZaltaVanUpdating => !string.IsNullOrEmpty(UpdatedVersion);
    
        /// <summary>
        /// Start of the log line when Office has no icon of an idMso (chosen here: the text stands nowhere).
        /// </summary>
        public const string MsoIconNotFoundWarning = "Office icon ";

        public string VERTICAL_CATEGORIES => "POWER_USER_VERTICAL_CATEGORIES";
    }
}
