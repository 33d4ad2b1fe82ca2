/*
 * Downloads a SharePoint file through the Graph API as one link in a chain of download handlers.
 * The file's context goes on to the handler stored by SetNext when it is not a SharePoint file,
 * when explicit credentials are supplied, when Graph answers 401 or 403, or when authentication or
 * the download throws. The access token comes from MSAL, first silently and then through an
 * interactive account prompt. Subclasses supply the actual download URL and the log line.
 */
using Microsoft.Identity.Client;
using ZaltaVan.Model.Files;
using ZaltaVan.Model.Helpers;
using ZaltaVan.ViewModels.Interfaces;
using PuCommon.Model.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using ZaltaVan.Properties;

namespace ZaltaVan.ViewModels.Managers
{
    abstract class SharepointGraphDownload : HttpDownloadFile
    {
        private const string APP_ID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// The following handler in the chain; SetNext should run before Download so there is a
        /// handler to pass declined requests to.
        /// </summary>
        private IDownloadHandler _next;

        protected SharepointGraphDownload(DownloadFile downloadFile) : base(downloadFile)
        {
        }

        public void SetNext(IDownloadHandler next)
        {
            _next = next;
        }

        /// <summary>
        /// Any exception escaping DownloadImpl is logged and reported through DownloadFail instead
        /// of reaching the caller.
        /// </summary>
        protected async Task Download(DownloadFileContext context, HttpClientHandler handler, AuthenticationHeaderValue authHeaderValue)
        {
            try
            {
                await DownloadImpl(context, handler, authHeaderValue);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                DownloadFail();
            }
        }

        private async Task DownloadImpl(DownloadFileContext context, HttpClientHandler handler, AuthenticationHeaderValue authHeaderValue)
        {
            if (!DownloadFile.IsSharePointFile)
            {
                LogHelper.Information($"{DownloadFile.ServerPath} is not sharepoint file");
                await Next(_next, context);
                return;
            }
            // When the company settings forbid contacting the server, the chain stops here without
            // trying the next handler.
            if (!CompanySettingsHelper.CanContactPuServer)
            {
                LogHelper.Warning("Cannot contact pu server");
                return;
            }
            if (context.CancellationToken.IsCancellationRequested) return;

            LogInformation();

            // True after a 401/403 or any exception during authentication or download; false after
            // a streamed download, a 404 or cancellation.
            bool passOn;
            try
            {
                // Must run before GraphDownload, which sends its request through Client.
                CreateClient(handler, authHeaderValue);

                AuthenticationResult result = await GetAuthenticationResult();

                passOn = await GraphDownload(result.AccessToken, context);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                passOn = true;
            }

            if (passOn)
            {
                await Next(_next, context);
            }
        }

        /// <summary>
        /// Only requests without explicit credentials go through Graph, using a fresh handler and
        /// no preset auth header.
        /// </summary>
        public override async Task Download(DownloadFileContext context)
        {
            if (context.Credentials == null)
            {
                await Download(context, new CustomHttpClientHandler(), null);
            }
            else
            {
                await Next(_next, context);
            }
        }

        /// <summary>
        /// Returns whether the next handler should try the file.
        /// </summary>
        private async Task<bool> GraphDownload(string accessToken, DownloadFileContext context)
        {
            try
            {
                string graphAPIEndpoint = await GetDownloadUrl(DownloadFile.ServerPath, accessToken);

                var message = new HttpRequestMessage(HttpMethod.Get, graphAPIEndpoint);

                message.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);

                // ResponseHeadersRead lets the status be checked before the body is read, so the
                // body can be streamed by DownloadFileFromResponse.
                using (var response = await Client.SendAsync(message, HttpCompletionOption.ResponseHeadersRead, context.CancellationToken))
                {
                    LogHelper.Information($"GraphDownload Start={Enum.GetName(typeof(HttpStatusCode), response.StatusCode)}");

                    if (context.CancellationToken.IsCancellationRequested)
                    {
                        return false;
                    }

                    switch (response.StatusCode)
                    {
                        // Access denied is recorded on the context and the next handler is asked
                        // to try.
                        case HttpStatusCode.Unauthorized:
                        case HttpStatusCode.Forbidden:
                            context.Unauthorized = true;
                            return true;
                        // A missing file is reported as a failure and the chain stops, since other
                        // handlers would presumably not find it either.
                        case HttpStatusCode.NotFound:
                            DownloadFail();
                            return false;
                        // Every other status is handed to DownloadFileFromResponse.
                        default:
                            await DownloadFileFromResponse(response, context.CancellationToken);
                            return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrown with the server path added; DownloadImpl catches it and passes the
                // context on.
                throw new Exception($"The download of file {DownloadFile.ServerPath} failed \nReason : {ex.Message}");
            }
        }

        protected abstract void LogInformation();
        protected abstract Task<string> GetDownloadUrl(string downloadFileServerPath, string accessToken);

        /// <summary>
        /// Returns a token for the Files.ReadWrite.All scope, prompting the user only when silent
        /// acquisition needs UI.
        /// </summary>
        protected async Task<AuthenticationResult> GetAuthenticationResult()
        {
            var Scopes = new List<string>
            {
                "Files.ReadWrite.All",
            };

            // Built on each call with the Windows broker and the host application's window as
            // parent, so any sign-in prompt is attached to it.
            var Client = PublicClientApplicationBuilder.Create(APP_ID)
                        .WithBroker(new BrokerOptions(BrokerOptions.OperatingSystems.Windows))
                        .WithRedirectUri("https://login.microsoftonline.com/common/oauth2/nativeclient")
                        .WithParentActivityOrWindow(() => new IntPtr(OfficeGlobals.Instance.PuOfficeApplication.Hwnd))
                        .Build();

            AuthenticationResult result;

            try
            {
                // A debug switch forces the interactive path by faking the UI-required error.
                if (ConstantsForDebug.ForDebugForceSharePointAccessTokenRefresh)
                {
                    throw new MsalUiRequiredException("forcing failure for debugging.", "forcing failure for Debugging uses ForDebugForceSharePointAccessTokenRefresh = true.");
                }

                var accounts = await Client.GetAccountsAsync();
                var account = accounts.FirstOrDefault();

                // With no cached account, the signed-in operating system account is tried, which
                // the broker can use without a prompt.
                if (account == null)
                {
                    account = PublicClientApplication.OperatingSystemAccount;
                }

                result = await Client.AcquireTokenSilent(Scopes, account).ExecuteAsync();
                return result;
            }
            catch (MsalUiRequiredException ex)
            {
                // The silent attempt needs user interaction, so an account picker is shown.
                try
                {
                    LogHelper.Warning($"SharepointGraphDownload.GetAuthenticationResult  AcquireTokenInteractive start {DownloadFile.ServerPath} {ex.Message}");

                    result = await Client.AcquireTokenInteractive(Scopes).WithParentActivityOrWindow(new IntPtr(OfficeGlobals.Instance.PuOfficeApplication.Hwnd)).WithPrompt(Prompt.SelectAccount).ExecuteAsync();
                }
                catch (MsalException ex1)
                {
                    // Any MSAL failure during the prompt is reported as the user cancelling.
                    throw new Exception($"The user cancelled the download \n{ex1.Message}");
                }
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception($"SharepointGraphDownload Failed to get access token \n{ex.Message}");
            }
        }
    }
}
