/*
 * Synchronizes master template files on this machine with the list the server publishes, then
 * records what is present in user settings. A single lazily created manager runs the sync. It
 * stops unless the license check has a positive server response. Otherwise it deletes local files
 * whose templates left the server, queues changed or missing files for download and shows a
 * download view. Last, it rebuilds the stored template records from what downloaded plus what was
 * already recorded. PuMasterTemplate carries one template's name, paths and modification date, and
 * matches templates by their expanded local and server paths.
 */
using PuTranslations.Properties;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Documents;
using ZaltaVan.Model.UserSettings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Interop.Word;
using ZaltaVan.Model.Files;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Serialization.Company;
using ZaltaVan.ViewModels.Managers;
using PuCommon.Model.Helpers;
using ZaltaVan.Properties;

namespace ZaltaVan.Model.MasterTemplates
{
    public class MasterTemplatesManager
    {
        // variables
        //--------------
        private static readonly object Lock = new object();
        /// <summary>
        /// Volatile so a thread that skips the lock sees a fully built instance once the reference
        /// is published.
        /// </summary>
        private static volatile MasterTemplatesManager _instance;

        // constructors
        //---------------
        private MasterTemplatesManager()
        {
        }

        // properties
        //-------------
        public static MasterTemplatesManager Instance
        {
            get
            {
                // Double-checked locking: the outer test avoids locking after creation, and the
                // inner one stops two threads that both saw null from each building an instance.
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new MasterTemplatesManager();
                        }
                    }
                }

                return _instance;
            }
        }

        // methods
        //-----------
        public void TryDownloadMasterTemplates()
        {
            // Every failure below, including a rethrown delete error, ends here, is logged and is
            // not passed to the caller, so settings stay as they were at the point of failure.
            try
            {
                // No response yet (null) and a negative response (false) both skip the sync
                // without touching files or settings.
                if (!LicenseManager.Instance.HasServerResponse.HasValue)
                {
                    return;
                }

                if (!LicenseManager.Instance.HasServerResponse.Value)
                {
                    return;
                }

                // master templates
                var serverMasterTemplates = ServerManager.Instance.MasterTemplates;
                if (serverMasterTemplates == null)
                {
                    return;
                }

                // Runs before the settings are read on the next line, and relies on the server
                // list being non-null, which the check above guarantees.
                DeleteOldMasterTemplatesIfNeeded();

                var tmpUserMasterTemplates = UserSettingsManagerPu.Instance.MasterTemplates;
                var masterTemplatesToDownload = new List<DownloadFileBaseViewModel>();

                foreach (var masterTemplate in serverMasterTemplates)
                {
                    // Templates without a server path are never queued and get no fresh record
                    // later; they keep an old record only if one exists.
                    if (string.IsNullOrWhiteSpace(masterTemplate.ServerPath))
                    {
                        continue;
                    }

                    var localPath = EnvironmentVariableHelper.ExpandEnvironmentVariables(masterTemplate.LocalPath);
                    var folderPath = Path.GetDirectoryName(localPath);
                    // The target folder is never created, so a missing folder skips this template
                    // with a warning.
                    if (!Directory.Exists(folderPath))
                    {
                        LogHelper.Warning($"Provided master template file '{folderPath}' folder does not exists");
                        continue;
                    }

                    var deleted = false;
                    if (File.Exists(localPath))
                    {
                        var modificationDateFromTemplate = string.Empty;

                        // With no stored record the date stays empty, so any non-empty server date
                        // differs. For example, a file present on disk but unknown to settings is
                        // deleted and queued again whenever the server gives a non-empty date.
                        if (tmpUserMasterTemplates.Any(m => m.IsEqual(masterTemplate.LocalPath, masterTemplate.ServerPath)))
                        {
                            modificationDateFromTemplate = tmpUserMasterTemplates.First(m => m.IsEqual(masterTemplate.LocalPath, masterTemplate.ServerPath)).ModificationDate;
                        }
                        if (modificationDateFromTemplate != masterTemplate.ModificationDate)
                        {
                            // A file that cannot be deleted, for instance because it is open, is
                            // rethrown here. The outer handler logs it and the whole run stops, so
                            // no download view opens for any template.
                            try
                            {
                                File.Delete(localPath);
                                deleted = true;
                            }
                            catch (Exception)
                            {
                                LogHelper.Warning($"Could not update the file '{localPath}'. This master template file will be updated when '{OfficeGlobals.Instance.PuOfficeApplication.Name}' is closed and another office application open.");
                                throw;
                            }
                        }
                    }
                    // True both after a successful delete and when the file never existed; only
                    // the second case reaches the assignment below.
                    if (!File.Exists(localPath))
                    {
                        if (!deleted)
                        {
                            // Changes the date on the template object held in the server list,
                            // with a fixed value, and that value is what the download record
                            // carries instead of the server's date.
                            masterTemplate.ModificationDate = "2022-05-17 00:00:00";
                        }

                        var displayName = Path.GetFileNameWithoutExtension(localPath);
                        var extension = Path.GetExtension(localPath);

                        // Each queued entry gets the folder rather than the full path as its
                        // destination; the folder is non-null here because the existence check
                        // above passed. The prompt text formats the whole template object into its
                        // placeholder.
                        masterTemplatesToDownload.Add(DownloadFileBaseViewModel.Create(new BaseDownloadFile(
                            displayName,
                            masterTemplate.Name,
                            extension,
                            masterTemplate.ServerPath,
                            folderPath!,
                            masterTemplate.ModificationDate,
                            string.Format(Translations.PLEASE_PROVIDE_CREDENTIALS_FOR_MASTER_TEMPLATE_X, masterTemplate)), true));
                    }
                }

                // The list is passed even when empty; a null view means nothing is recorded and
                // stored settings stay as they are.
                var view = DownloadFilesHelper.Instance.OpenDownloadFilesView(masterTemplatesToDownload, false, Enums.DownloadContext.MasterTemplates);
                if (view != null)
                {
                    var userMasterTemplates = new List<PuMasterTemplateSettings>();
                    // Rebuilds the settings from the server list. A template downloaded now gets a
                    // fresh record, one not downloaded keeps its previous record if it had one,
                    // and one with neither is left out, so stored records never outnumber server
                    // templates.
                    foreach (var masterTemplate in serverMasterTemplates)
                    {
                        if (view.SuccessfullyDownloadedFiles.Any(d => masterTemplate.IsEqual(d.LocalPath, d.ServerPath)))
                        {
                            var downloadedItem = view.SuccessfullyDownloadedFiles.First(d => masterTemplate.IsEqual(d.LocalPath, d.ServerPath));
                            // The stored date string is what the next run compares with the
                            // server's date when deciding whether to replace the file.
                            var newSettingsContact = new PuMasterTemplateSettings
                            {
                                Name = downloadedItem.DisplayName,
                                LocalPath = downloadedItem.LocalPath,
                                ServerPath = downloadedItem.ServerPath,
                                ModificationDate = downloadedItem.ModificationDate.ToLongDate()
                            };
                            userMasterTemplates.Add(newSettingsContact);
                        }
                        else
                        {
                            if (tmpUserMasterTemplates.Any(mts => mts.IsEqual(masterTemplate.LocalPath, masterTemplate.ServerPath)))
                            {
                                var mtSettings = tmpUserMasterTemplates.First(mts => mts.IsEqual(masterTemplate.LocalPath, masterTemplate.ServerPath));
                                userMasterTemplates.Add(mtSettings);
                            }
                        }
                    }
                    // Replaces the whole list in one assignment after the loop, so a failure
                    // during the loop leaves the old records in place.
                    UserSettingsManagerPu.Instance.MasterTemplates = userMasterTemplates;
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }
        private void CreateMostRecentlyUsedFile(PuMasterTemplateSettings masterTemplateSettings)
        {
            try
            {
                var extension = Path.GetExtension(masterTemplateSettings.LocalPath)!.ToLower();
                switch (extension)
                {
                    case ".potx":
                        var oPpt = (Microsoft.Office.Interop.PowerPoint.Application?)null;
                        var presentation = (Presentation?)null;
                        try
                        {
                            presentation = PuPresentationManager.Instance.Open(oPpt,
                                                                               masterTemplateSettings.LocalPath,
                                                                               false,
                                                                               false,
                                                                               false);
                            presentation!.ApplyTemplate(masterTemplateSettings.LocalPath);
                        }
                        finally
                        {
                            PuPresentationManager.Instance.Close(presentation, false);

                            if (oPpt is { Presentations.Count: 0 })
                            {
                                oPpt.Quit();
                            }
                        }
                        break;
                    case ".xltx":
                        var oXls = (Microsoft.Office.Interop.Excel.Application?)null;
                        var workbook = (Workbook?)null;
                        try
                        {
                            workbook = PuWorkbookManager.Instance.GetWorkbook(masterTemplateSettings.LocalPath, out oXls);
                            oXls.Workbooks.Add(masterTemplateSettings.LocalPath);
                        }
                        finally
                        {
                            workbook?.Close(false);

                            if (oXls is { Workbooks.Count: 0 })
                            {
                                oXls.Quit();
                            }
                        }
                        break;
                    case ".dotm":
                        var oDoc = (Microsoft.Office.Interop.Word.Application?)null;
                        var doc = (Document?)null;
                        try
                        {
                            doc = PuDocumentManager.Instance.GetDocument(masterTemplateSettings.LocalPath, out oDoc);
                        }
                        finally
                        {
                            if (doc != null)
                            {
                                doc.Close(false);
                            }

                            if (oDoc is { Documents.Count: 0 })
                            {
                                oDoc.Quit();
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
                //ig.
            }
        }
        /// <summary>
        /// Removes the local file of every recorded template that the server no longer lists,
        /// matching on expanded local and server paths, and keeps the rest. Settings are written
        /// back only when at least one record was removed.
        /// </summary>
        private static void DeleteOldMasterTemplatesIfNeeded()
        {
            var newMasterTemplates = new List<PuMasterTemplateSettings>();
            var serverMasterTemplates = ServerManager.Instance.MasterTemplates;
            var modified = false;
            foreach (var lmt in UserSettingsManagerPu.Instance.MasterTemplates)
            {
                if (!serverMasterTemplates.Any(smt => smt.IsEqual(lmt.LocalPath, lmt.ServerPath)))
                {
                    // The recorded local path may contain environment variables, so it is expanded
                    // before deleting.
                    FileHelper.Delete(EnvironmentVariableHelper.ExpandEnvironmentVariables(lmt.LocalPath));
                    modified = true;
                }
                else
                {
                    newMasterTemplates.Add(lmt);
                }
            }

            if (modified)
            {
                UserSettingsManagerPu.Instance.MasterTemplates = newMasterTemplates;
            }
        }
    }

    public class PuMasterTemplate
    {
        // properties
        //--------------
        public string Name { get; set; }
        public string LocalPath { get; set; }
        public string ServerPath { get; set; }
        public string ModificationDate { get; set; }

        // constructors
        //---------------
        public PuMasterTemplate(SerializedMasterTemplate smt) : this(smt.Name, smt.ServerPath, smt.LocalPath, smt.ModificationDate)
        {
        }
        /// <summary>
        /// Parameters take the server path before the local path, and the serialized-template
        /// constructor above passes them in that order.
        /// </summary>
        public PuMasterTemplate(string name, string serverPath, string localPath, string modificationDate)
        {
            Name = name;
            ServerPath = serverPath;
            LocalPath = localPath;
            ModificationDate = modificationDate;
        }

        // methods
        //-----------
        public bool IsEqual(string localPath, string serverPath) => EnvironmentVariableHelper.ExpandEnvironmentVariables(LocalPath) == EnvironmentVariableHelper.ExpandEnvironmentVariables(localPath) &&
                                                                    EnvironmentVariableHelper.ExpandEnvironmentVariables(ServerPath) == EnvironmentVariableHelper.ExpandEnvironmentVariables(serverPath);
    }
}
