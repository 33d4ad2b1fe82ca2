/*
 * Loads a shared team slide library and lets its templates be inserted into the user's
 * presentation. Initialize makes sure a local copy of the library exists, downloading it when
 * absent. It then opens the copy and builds image view models through the inherited
 * InitializeTemplates. It caches both the slide map (DictTeamsSlides) and the images under the
 * library's local path. TryInsertTemplate only searches DictTeamsSlides, so a library's templates
 * can be inserted only after Initialize has succeeded for it.
 */
using ZaltaVan.Model.Images;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.SharedLibraries;
using SydaRel.Model.Managers;
using SydaRel.ViewModels.Interfaces;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.Templates
{
    public class InsertCompanyTemplates : InsertCategorizableTemplates
    {
        /// <summary>
        /// Images per library, keyed by the library's local path; a later call for the same path
        /// returns this same list instance without reopening the file.
        /// </summary>
        private readonly Dictionary<string, List<IPuImageViewModel>> _dictTeamsImages = new Dictionary<string, List<IPuImageViewModel>>();

        public List<IPuImageViewModel> Initialize(PuSharedSlideLibrary slideLibrary,
            string horizontalCategoryName)
        {
            List<IPuImageViewModel> listImages = new List<IPuImageViewModel>();
            // On any exception the error is logged and listImages is returned, which is still
            // empty unless InitializeTemplates had already completed.
            try
            {
                // If we already have retrieved and loaded the slides, reuse it
                if (_dictTeamsImages.ContainsKey(slideLibrary.LocalPath))
                    return _dictTeamsImages[slideLibrary.LocalPath];
                ProgressManager.Update(string.Format("Initializing {0}", slideLibrary.Name));
                // A missing local file is fetched from the server into the company/team folder
                // under the templates folder.
                if (!File.Exists(slideLibrary.LocalPath))
                {
                    var localFolder =
                        Path.Combine(Constants.Instance.TEMPLATES_FOLDER, slideLibrary.CompanyName, slideLibrary.TeamName);

                    if (!Directory.Exists(localFolder))
                        Directory.CreateDirectory(localFolder);

                    // This check runs after the folder is created, so an unnamed library can still
                    // leave an empty folder behind.
                    if (string.IsNullOrWhiteSpace(slideLibrary.Name))
                        return new List<IPuImageViewModel>();

                    if (!ServerManager.Instance.TryDownloadFile(slideLibrary.LocalPath, slideLibrary.ServerPath,
                        string.Format("{0} templates", slideLibrary.TeamName)))
                        return new List<IPuImageViewModel>();
                }

                // Filled by InitializeTemplates; its keys are matched against a template's
                // FilePath in TryInsertTemplate.
                var dict = new Dictionary<string, string>();
                using (var comTemplatesPresentation = new ComWrapper<Presentation>(
                    PresentationManager.Instance.Open(slideLibrary.LocalPath, false)))
                {
                    try
                    {
                        listImages = InitializeTemplates(comTemplatesPresentation.ComObject, horizontalCategoryName, dict);
                        // Both caches are filled only when the presentation actually opened, so a
                        // failed open is retried on the next call.
                        if (comTemplatesPresentation.ComObject != null)
                        {
                            DictTeamsSlides.Add(slideLibrary.LocalPath, dict);
                            _dictTeamsImages.Add(slideLibrary.LocalPath, listImages);
                        }
                    }
                    finally
                    {
                        // The presentation is closed even when InitializeTemplates throws; the
                        // outer catch then logs the exception.
                        PresentationManager.Instance.Close(comTemplatesPresentation.ComObject, true);
                    }
                }

                return listImages;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return listImages;
            }
            finally
            {
                // Runs after every call, including cache hits and early returns.
                PresentationManager.Instance.TryCleanUnusedCompanyTemplates();
            }
        }

        public override bool TryInsertTemplate(PuLibraryItemResource puImageTemplate)
        {
            var result = false;

            // The first cached library whose map contains the template's file path is used for the
            // insert.
            foreach (var teamsSlideEntry in DictTeamsSlides)
            {
                string path;
                if (!teamsSlideEntry.Value.TryGetValue(puImageTemplate.FilePath, out path))
                    continue;

                Presentation presentation = null;
                try
                {
                    var presentationPath = teamsSlideEntry.Key;
                    var slideLibrary = ServerManager.Instance.SharedSlideLibraries.FirstOrDefault(sl => sl.LocalPath == presentationPath);
                    // A library no longer listed on the server ends the whole search with false;
                    // later libraries are not tried.
                    if (slideLibrary == null)
                        break;

                    ProgressManager.Show(String.Format("Inserting template from: {0}", slideLibrary.Name));
                    GetTemplateToInsert(puImageTemplate, slideLibrary.LocalPath, out presentation).Copy();
                    // Set before returning so the finally block knows the copy succeeded and
                    // should paste.
                    result = true;
                    return true;
                }
                finally
                {
                    // If Copy throws, result stays false, so nothing is pasted; that exception
                    // still leaves the method, because this catch only covers Close and
                    // InsertTemplate.
                    try
                    {
                        PresentationManager.Instance.Close(presentation, false);
                        if (result)
                        {
                            InsertTemplate();
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex);
                    }
                }
            }
            return false;
        }
    }
}
