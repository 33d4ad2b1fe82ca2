/*
 * Keeps the user's Blank.potx template in AppData in step with a company's theme slides. The
 * public method compares the date stored by the PowerPoint server manager with the theme's date,
 * deletes a stale file and starts a fetch when none is left. The new date is saved only by a
 * callback run after a successful fetch. The fetch runs on a background task, and 401 or 403
 * responses go to ServerManager's credential retry.
 */
using ZaltaVan.Model.Office;
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using ZaltaVan.Model.CompanyThemes;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Serialization.Company;
using PuCommon.Model;
using PuCommon.Model.Helpers;

namespace ZaltaVan.Model.Helpers
{
    public class CompanyThemeManager
    {
        #region Constructors (1)

        private CompanyThemeManager() { }

        #endregion Constructors

        #region Properties (1)

        /// <summary>
        /// Lazily created singleton. The second null check inside the lock stops two threads that
        /// both saw null from each creating an instance.
        /// </summary>
        public static CompanyThemeManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new CompanyThemeManager();
                        }
                    }
                }
                return _instance;
            }
        }

        #endregion Properties

        #region Methods (4)

        // Public Methods (1) 

        public void TryDownloadCompanyThemeSlides(SerializedCompany company, ThemeSlides themeSlides)
        {
            var blankpotxPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var localPath = Path.Combine(blankpotxPath, "Microsoft\\Templates", "Blank.potx");
            // Nothing happens unless the settings manager is a PowerPoint server manager, because
            // the stored modification date lives there.
            if (!(OfficeGlobals.Instance.PuOfficeApplication.UserSettingsManager is IServerManagerPpt powerPointServerManager))
                return;
            var serverPath = themeSlides?.Path;
            if (string.IsNullOrWhiteSpace(serverPath))
                return;
            // A local file whose recorded date differs from the theme's date is removed so it gets
            // replaced; the comparison is on strings, so two nulls count as equal.
            if (File.Exists(localPath))
            {
                var mdate = powerPointServerManager.MasterSlidesModificationDate;
                if (mdate != themeSlides.ModificationDate)
                    File.Delete(localPath);
            }
            if (!File.Exists(localPath))
            {
                // Returns once the work is queued. Because the date is saved only in the callback,
                // a failed fetch leaves no file and the next call tries again.
                TryDownloadAsync(localPath, serverPath, null, $"{company.Name} theme slides", () =>
                {
                    powerPointServerManager.MasterSlidesModificationDate = themeSlides.ModificationDate;
                });
            }
        }

        // Private Methods (3) 

        private static void TryDownloadAsync(string localPath, string serverPath, PuCredentials credentials, string context, Action postAction)
        {
            if (!PuRegistryManager.CanContactPuServer())
                return;
            var client = new CustomWebClient();
            try
            {
                // The public caller passes null credentials, so the current user's default
                // credentials are used. With credentials, SharePoint URLs go to ServerManager and
                // other URLs get a NetworkCredential.
                if (credentials != null)
                {
                    client.UseDefaultCredentials = false;
                    if (serverPath.Contains(".sharepoint.com"))
                        ServerManager.DownloadSharePointFileAsync(localPath, serverPath, credentials, new Uri(serverPath));
                    else
                        client.Credentials = new NetworkCredential(credentials.Login, credentials.SecurePassword);
                }
                else
                    client.UseDefaultCredentials = true;             
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        // A file copy is tried first; only when it returns false is the unexpanded
                        // server path given to DownloadFile.
                        if (TryDownloadSharedFile(serverPath, localPath))
                            postAction.Invoke();
                        else
                        {
                            client.DownloadFile(serverPath, localPath);
                            postAction.Invoke();
                        }
                    }
                    catch (WebException ex)
                    {
                        if (TryManageDownloadError(localPath, serverPath, context, ex))
                            postAction.Invoke();
                    }
                    catch (Exception ex)
                    {
                        ServerManager.LogErrorWhileDownloading(localPath, serverPath, ex);
                    }
                });
            }
            catch (WebException ex)
            {
                // Catches errors raised while setting up the client; errors inside the task are
                // handled by the task's own catches.
                if (TryManageDownloadError(localPath, serverPath, context, ex))
                    postAction.Invoke();
            }
            catch (Exception ex)
            {
                ServerManager.LogErrorWhileDownloading(localPath, serverPath, ex);
            }
        }

        private static bool TryDownloadSharedFile(string serverPath, string localPath)
        {
            // Web URLs are left to the web client; any other path is treated as a file path whose
            // environment variables are expanded before the existence check.
            if (serverPath.ToLower().StartsWith("http://") || serverPath.ToLower().StartsWith("https://"))
                return false;
            var filePath = Environment.ExpandEnvironmentVariables(serverPath);
            if (File.Exists(filePath))
            {
                // File.Copy does not overwrite, so an existing target throws and the task's catch
                // logs it.
                File.Copy(filePath, localPath);
                return true;
            }
            return false;
        }

        private static bool TryManageDownloadError(string localPath, string serverPath, string context, WebException ex)
        {
            var exResponse = (HttpWebResponse)ex.Response;
            // Only 401 Unauthorized or 403 Forbidden leads to a credential retry; a missing
            // response or any other status is logged and reported as failure.
            if (exResponse != null && exResponse.StatusCode == HttpStatusCode.Unauthorized || exResponse?.StatusCode == HttpStatusCode.Forbidden)
                return ServerManager.TryDownloadWithCredentials(localPath, serverPath, context);
            ServerManager.LogErrorWhileDownloading(localPath, serverPath, ex);
            return false;
        }

        #endregion Methods

        #region Fields (2)

        private static readonly object Lock = new object();
        private static volatile CompanyThemeManager _instance;

        #endregion Fields
    }
}
