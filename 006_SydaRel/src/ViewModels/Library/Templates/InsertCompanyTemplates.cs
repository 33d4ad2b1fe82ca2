/*
 * Builds the template gallery for one shared company slide library. Initialize works out which
 * local file backs the library: an entry already recorded in user settings, the library's own
 * LocalPath, or a fresh download. It records that file in the user's company-templates settings,
 * points TemplatesFilePath at it, and loads the templates and lazy images, caching the result in
 * AllImages. Categories from the library are merged by name. The static
 * TryCleanUnusedCompanyTemplates sweeps the templates folder and deletes company folders, team
 * folders and files that none of the given shared libraries resolve to.
 */
using ZaltaVan.ViewModels.Managers;
using DirectoryHelper = ZaltaVan.Model.Helpers.DirectoryHelper;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Download;
using ZaltaVan.Model.SharedLibraries;
using ZaltaVan.Model.Interfaces.Services;
namespace SydaRel.ViewModels.Library.Templates
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Design;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using ZaltaVan.Model.Download;
    using ZaltaVan.Model.Images;
    using ZaltaVan.Model.Library;
    using ZaltaVan.Model.Library.Templates;
    using ZaltaVan.Model.Office;
    using ZaltaVan.Model.Resources;
    using ZaltaVan.Model.Services;
    using ZaltaVan.Model.SharedLibraries;
    using ZaltaVan.Model.UserSettings;
    using ZaltaVan.ViewModels.Images;
    using PuCommon.Model;
    using ZaltaVan.Model;
    using PuCommon.Model.Helpers;
    using SydaRel.Model;
    using SydaRel.Model.Library;
    using SydaRel.Model.UserSettings;
    using ZaltaVan.ViewModels.Common;
    using PuCommon.Model.IO;
    using PuCommon.Model.Logging;
    using ProgressManager = ZaltaVan.Model.ProgressManager;
    using PuTranslations.Properties;

    public class InsertCompanyTemplates : InsertCategorizableTemplates
    {
        private readonly IDownloadFilesService _downloadFilesService;
        /// <summary>
        /// The shared library this instance serves; its LocalPath is also handed to the base class
        /// as the initial templates file path.
        /// </summary>
        private readonly PuSharedSlideLibrary _slideLibrary;
        private readonly IUserSettingsManagerPpt _userSettings;
        private readonly IUserSettingsManagerPu _userSettingsManagerPu;

        /// <summary>
        /// Categories are deduplicated by name through CategoryByNameComparer, and the settings and
        /// download services are resolved once here for later use by Initialize and
        /// DownloadFilesIfNeeded.
        /// </summary>
        public InsertCompanyTemplates(PuSharedSlideLibrary slideLibrary, PuCategory horizontalCategory, IPuServiceProvider serviceProviderPpt) :
            base(serviceProviderPpt, new CategoryByNameComparer(), slideLibrary.LocalPath, horizontalCategory)
        {
            _slideLibrary = slideLibrary;
            _userSettings = serviceProviderPpt.GetService<IUserSettingsManagerPpt>();
            _downloadFilesService = serviceProviderPpt.GetService<IDownloadFilesService>();
            _userSettingsManagerPu = serviceProviderPpt.GetService<IUserSettingsManagerPu>();
        }

        /// <summary>
        /// Two categories are equal when both have the same runtime type and equal names, so
        /// categories with different ids but one name merge into one; null equals only null.
        /// </summary>
        private class CategoryByNameComparer : IEqualityComparer<PuTemplateCategory>
        {
            public bool Equals(PuTemplateCategory x, PuTemplateCategory y)
            {
                if (ReferenceEquals(x, y)) return true;
                if (ReferenceEquals(x, null)) return false;
                if (ReferenceEquals(y, null)) return false;
                if (x.GetType() != y.GetType()) return false;
                return x.Name == y.Name;
            }

            /// <summary>
            /// A null name hashes to 0, which agrees with Equals, since two null names compare
            /// equal.
            /// </summary>
            public int GetHashCode(PuTemplateCategory obj)
            {
                return obj.Name == null ? 0 : obj.Name.GetHashCode();
            }
        }

        protected override bool IsLocalPresentationReadOnly => false;

        public override string FeatureUsageInsertionKey => "PPT.LIBRARY.TEMPLATES.COMPANY.INSERT";

        /// <summary>
        /// Returns the cached AllImages when present; otherwise it resolves the backing file,
        /// updates settings and loads the templates. Any exception is logged and an empty list is
        /// returned.
        /// </summary>
        public List<PuImageBaseViewModel> Initialize()
        {
            var imagesLibrary = new List<PuImageBaseViewModel>();
            try
            {
                if (AllImages != null)
                    return AllImages;

                ProgressManager.Update(string.Format(Translations.INITIALIZING_X_SHARED_TEMPLATE, _slideLibrary.Name));

                // AllImages becomes an empty list before any file work, so a later call that finds
                // it non-null returns early even if this attempt stops at one of the returns
                // below.
                AllImages = new List<PuImageBaseViewModel>();
                // Matches a settings entry by file name only and accepts it only while that file
                // still exists; otherwise the result is an empty string.
                var knownCompanyTemplatePath = GetKnownCompanyTemplatePath(_userSettings, _slideLibrary);

                var localPath = GetLibraryLocalPath(_slideLibrary, _userSettings);
                // Three cases. If no file exists and no known file is recorded, the company/team
                // folder is created and the library is downloaded. If no file exists but a known
                // file is recorded, that file is reused. If the file exists but is not yet
                // recorded, it is added to settings.
                if (!File.Exists(localPath))
                {
                    if (String.IsNullOrEmpty(knownCompanyTemplatePath))
                    {
                        // Creates TemplatesFolder\CompanyName\TeamName as the download target;
                        // TryCleanUnusedCompanyTemplates walks this same two-level layout.
                        DirectoryHelper.CreateDirectory(Path.Combine(OfficeGlobals.Instance.TemplatesFolder, _slideLibrary.CompanyName, _slideLibrary.TeamName));

                        // A library with a blank name has nothing to download, so an empty list is
                        // returned.
                        if (string.IsNullOrWhiteSpace(_slideLibrary.Name))
                            return new List<PuImageBaseViewModel>();
                        // Download errors are logged inside DownloadFilesIfNeeded and surface here
                        // only as false.
                        if (!DownloadFilesIfNeeded(_slideLibrary))
                            return new List<PuImageBaseViewModel>();

                        // After a successful download, the library's own LocalPath is the file
                        // that gets recorded in settings.
                        localPath = _slideLibrary.LocalPath;
                        AddCompanyTemplateInSettings(localPath);
                    }
                    else
                    {
                        // Covers, for example, a library whose ModificationDate changed: the exact
                        // settings match in GetLibraryLocalPath fails, but an earlier file with
                        // the same file name is still on disk.
                        localPath = knownCompanyTemplatePath;
                    }
                }
                else if (String.IsNullOrEmpty(knownCompanyTemplatePath))
                {
                    AddCompanyTemplateInSettings(localPath);
                }

                // Only when the path changed does the library's FileExtension follow the actual
                // file and the base class get retargeted to it.
                if (localPath != TemplatesFilePath)
                {
                    _slideLibrary.FileExtension = Path.GetExtension(localPath);
                    TemplatesFilePath = localPath;
                }

                AllImages = InitializeTemplates();
                InitializeLazyLoadedImages();
                return AllImages;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return imagesLibrary;
            }
        }

        /// <summary>
        /// An exact settings match on name, server path and date takes precedence over the
        /// library's own LocalPath; the result is normalized so it can be compared with
        /// TemplatesFilePath.
        /// </summary>
        private static string GetLibraryLocalPath(PuSharedSlideLibrary slideLibrary, IUserSettingsManagerPpt userSettings)
        {
            var matchingCompanyTemplatesLibraries = userSettings.CompanyTemplatesLibraries.FirstOrDefault(l => EqualsSharedSlideLibrary(l, slideLibrary));
            var localPath = matchingCompanyTemplatesLibraries == null ? slideLibrary.LocalPath : matchingCompanyTemplatesLibraries.FilePath;
            return WindowsPathHelper.NormalizePath(localPath);
        }

        /// <summary>
        /// All three fields must match, so a new ModificationDate on the server makes an older
        /// settings entry stop matching.
        /// </summary>
        private static bool EqualsSharedSlideLibrary(CategorizedTemplates arg, PuSharedSlideLibrary slideLibrary)
        {
            return arg.Name == slideLibrary.Name && arg.SourcePath == slideLibrary.ServerPath && arg.Date == slideLibrary.ModificationDate;
        }
        
        /// <summary>
        /// An existing entry for the same name and local path is kept unchanged if it has a
        /// SourcePath. If its SourcePath is empty, the entry is removed and replaced by one
        /// carrying the server path and modification date. A copied list is assigned back so the
        /// settings setter receives the update.
        /// </summary>
        private void AddCompanyTemplateInSettings(string localPath)
        {
            var matchingCompanyTemplatesLibraries = _userSettings.CompanyTemplatesLibraries.FirstOrDefault(t => t.CompareLocalLibrary(_slideLibrary.Name, localPath));
            if (matchingCompanyTemplatesLibraries != null && string.IsNullOrEmpty(matchingCompanyTemplatesLibraries.SourcePath))
            {
                _userSettings.CompanyTemplatesLibraries.Remove(matchingCompanyTemplatesLibraries);
            }
            else if (matchingCompanyTemplatesLibraries != null)
            {
                return;
            }

            var companyTemplates = new List<CategorizedTemplates>(_userSettings.CompanyTemplatesLibraries)
            {
                new CategorizedTemplates(localPath, _slideLibrary.Name, _slideLibrary.ServerPath, _slideLibrary.ModificationDate)
            };
            _userSettings.CompanyTemplatesLibraries = companyTemplates;
        }

        /// <summary>
        /// Matches on file name alone and ignores folder, library name and date, so any recorded
        /// file with the same name counts as known.
        /// </summary>
        private static string GetKnownCompanyTemplatePath(IUserSettingsManagerPpt userSettings, PuSharedSlideLibrary puSharedSlideLibrary)
        {
            var companyTemplates = userSettings.CompanyTemplatesLibraries.FirstOrDefault(t => Path.GetFileName(t.FilePath) == puSharedSlideLibrary.FileName);
            if (companyTemplates == null || !File.Exists(companyTemplates.FilePath))
                return string.Empty;
            return companyTemplates.FilePath;
        }

        /// <summary>
        /// Wraps the library as a single downloadable file and returns true when DownloadFiles
        /// returns without throwing; exceptions are logged and yield false.
        /// </summary>
        private bool DownloadFilesIfNeeded(PuSharedSlideLibrary slideLibrary)
        {
            try
            {
                var puDownloadableFileList = new List<IDownloadableFile>
                {
                    DownloadFileViewModelFactory.Create(new PuLibraryFile(slideLibrary, Translations.PLEASE_PROVIDE_CREDENTIALS_FOR_SLIDES), true, _userSettingsManagerPu.SharePointLimitedRightsRequired)
                };
                _downloadFilesService.DownloadFiles(puDownloadableFileList, false, DownloadContext.SharedTemplates, true, null);
                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Collects the company name, team name and lower-cased local path of each shared library
        /// whose file can be resolved, then walks TemplatesFolder two levels deep and deletes what
        /// is not in those sets. An empty sharedSlides returns before touching disk, so an empty
        /// input never clears the folder. Any exception is logged and ends the sweep.
        /// </summary>
        internal static void TryCleanUnusedCompanyTemplates(IUserSettingsManagerPpt userSettingsPpt, IEnumerable<PuSharedSlideLibrary> sharedSlides)
        {
            try
            {
                if (sharedSlides.Any() == false)
                    return;

                var knownCompanyNames = new List<string>();
                var knownTeamNames = new List<string>();
                var knownCompanyTemplates = new List<string>();

                foreach (var slideLibrary in sharedSlides)
                {
                    var localPath = GetLibraryLocalPath(slideLibrary, userSettingsPpt);
                    // A library whose file cannot be found contributes no names, so its folders
                    // are deleted unless another library uses the same company or team name.
                    if (!File.Exists(localPath))
                    {
                        localPath = GetKnownCompanyTemplatePath(userSettingsPpt, slideLibrary);
                        if (String.IsNullOrEmpty(localPath))
                            continue;
                    }

                    var companyName = slideLibrary.CompanyName;
                    if (!knownCompanyNames.Contains(companyName))
                        knownCompanyNames.Add(companyName);

                    var teamName = slideLibrary.TeamName;
                    if (!knownTeamNames.Contains(teamName))
                        knownTeamNames.Add(teamName);

                    // Stored lower-cased so the membership test against Directory.GetFiles results
                    // below ignores case.
                    knownCompanyTemplates.Add(localPath.ToLower());
                }

                var companyTemplatesFolder = OfficeGlobals.Instance.TemplatesFolder;
                var teamDirectories = Directory.GetDirectories(companyTemplatesFolder);
                foreach (var teamDirectory in teamDirectories)
                {
                    var companyName = new DirectoryInfo(teamDirectory).Name;
                    // These folder names are skipped at the company level and never deleted.
                    if (companyName == "My PPT templates" || companyName == "Previews" || companyName == ".cache")
                        continue;

                    if (!knownCompanyNames.Contains(companyName))
                    {
                        DirectoryHelper.Delete(teamDirectory, true);
                        continue;
                    }

                    var companyTemplatesDirectories = Directory.GetDirectories(teamDirectory);
                    foreach (var companyTemplatesDirectory in companyTemplatesDirectories)
                    {
                        var teamName = new DirectoryInfo(companyTemplatesDirectory).Name;
                        // Team names are checked against the whole set and not per company, so a
                        // team folder survives if any library uses that team name under any
                        // company.
                        if (!knownTeamNames.Contains(teamName))
                        {
                            DirectoryHelper.Delete(companyTemplatesDirectory, true);
                            continue;
                        }

                        var companyTemplates = Directory.GetFiles(companyTemplatesDirectory);
                        foreach (var companyTemplate in companyTemplates)
                        {
                            // The test compares full path strings, so a file survives only when
                            // its lower-cased path as returned by GetFiles equals a resolved
                            // library path.
                            if (knownCompanyTemplates.Contains(companyTemplate.ToLower()) == false)
                            {
                                FileHelper.Delete(companyTemplate);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        public override bool TryInsertTemplate(PuLibraryItemResource puLibraryItemResourceTemplate)
        {
            // The library name serves as the category name for the insertion.
            return TryInsertTemplate(puLibraryItemResourceTemplate, _slideLibrary.Name);
        }

        public override List<PuCategoryViewModel> TryGetVerticalCategories()
        {
            // No categories are offered until the library file has been downloaded to its
            // LocalPath.
            if (!File.Exists(_slideLibrary.LocalPath))
            {
                return new List<PuCategoryViewModel>();
            }
            return GetVerticalCategories().Select(CreateCategoryViewModel).ToList();
        }

        /// <summary>
        /// An empty Id falls back to the name; for example, a category named "Sales" with no Id
        /// gets the view-model id "Sales".
        /// </summary>
        private PuCategoryViewModel CreateCategoryViewModel(PuTemplateCategory templateCategory)
        {
            var id = templateCategory.Id;
            if (string.IsNullOrEmpty(id))
                id = templateCategory.Name;
            return new PuCategoryViewModel(id, templateCategory.Name, false);
        }

        protected override string GetCacheFolderName(string templatesFilePath)
        {
            // For example, "...\Team\Deck.potx" gives the cache folder name "Deck".
            return Path.GetFileNameWithoutExtension(templatesFilePath);
        }

        /// <summary>
        /// Because the whole path is used, two libraries with the same file name in different
        /// company or team folders get distinct ids.
        /// </summary>
        public static string GetHorizontalCategoryId(PuSharedSlideLibrary sharedSlideLibrary)
        {
            // use full local path
            return sharedSlideLibrary.LocalPath;
        }
    }
}
