/*
 * Downloads a SharePoint file through Microsoft Graph as one link in a chain of download handlers,
 * handing the context to the next handler when it cannot or should not finish the job itself. The
 * public Download tries Graph only when the context has no credentials. It builds the client, gets
 * a token through MSAL with the Windows broker (silently first, interactively if needed), asks the
 * subclass for a download URL and passes the response to the base class's
 * DownloadFileFromResponse. Errors are logged and then either forwarded to the next handler or
 * reported through DownloadFail.
 */
namespace ZaltaVan.Model.Download;

using ZaltaVan.ViewModels.Interfaces;
using Microsoft.Identity.Client;
using Microsoft.Identity.Client.Broker;
using ZaltaVan.Model.Office;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Settings;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Interop;
using static PuCommon.GlobalStrings;
using ZaltaVan.Model.Files;
using ZaltaVan.Properties;
using ZaltaVan.ViewModels.Managers;

internal abstract class SharepointGraphDownload : HttpDownloadFile
{
    private readonly MsGraphConfig _msGraphConfig;

    /// <summary>
    /// Handler that receives the context whenever this one passes it on; it stays null until
    /// SetNext is called.
    /// </summary>
    private IDownloadHandler _next = null!;

    protected SharepointGraphDownload(DownloadFile downloadFile, bool limitedRightsRequired) : base(downloadFile)
    {
        // Supplies the app id and scopes used by GetAuthenticationResult, chosen by
        // limitedRightsRequired.
        _msGraphConfig = MsGraphConfigFactory.Create(limitedRightsRequired);
    }

    public void SetNext(IDownloadHandler next)
    {
        _next = next;
    }

    protected async Task Download(
        DownloadFileContext context,
        HttpClientHandler handler,
        AuthenticationHeaderValue authHeaderValue)
    {
        try
        {
            await DownloadImpl(context, handler, authHeaderValue);
        }
        catch (Exception exception)
        {
            // Anything escaping DownloadImpl, including exceptions from forwarding to the next
            // handler, is logged and ends as a failed download instead of propagating.
            LogHelper.Error(exception);
            DownloadFail();
        }
    }

    private async Task DownloadImpl(
        DownloadFileContext context,
        HttpClientHandler handler,
        AuthenticationHeaderValue authHeaderValue)
    {
        // Files that are not on SharePoint are not handled here and go unchanged to the next
        // handler.
        if (!DownloadFile.IsSharePointFile)
        {
            LogHelper.Information(SharePointDownloadError + DownloadFile.ServerPath + LogDotWindowsHwnd);
            await Next(_next, context);
            return;
        }

        // Without server contact the chain stops: nothing is forwarded and DownloadFail is not
        // called.
        if (!CompanySettingsHelper.CanContactPuServer)
        {
            LogHelper.Warning(NoNetworkConnection);
            return;
        }

        if (context.CancellationToken.IsCancellationRequested)
        {
            return;
        }

        LogInformation();

        Exception? exception;
        var passOn = false;

        // Errors from client creation, token acquisition or GraphDownload are captured rather than
        // rethrown, so the next handler still gets a chance; passOn is true only after a 401 or
        // 403.
        try
        {
            CreateClient(handler, authHeaderValue);
            var authResult = await GetAuthenticationResult();

            passOn = await GraphDownload(authResult.AccessToken, context);

            exception = null;
        }
        catch (Exception ex)
        {
            exception = ex;
        }

        // An error or an access refusal forwards the context; a finished download, a 404 or a
        // cancellation ends the chain here.
        if (exception != null)
        {
            LogHelper.Error(exception);

            await Next(_next, context);
        }
        else if (passOn)
        {
            await Next(_next, context);
        }
    }

    public override async Task Download(DownloadFileContext context)
    {
        // Credentials in the context send it to another handler. Otherwise a new handler and no
        // auth header are used, because the bearer token is set on each request.
        if (context.Credentials == null)
        {
            await Download(context, new CustomHttpClientHandler(), null);
        }
        else
        {
            await Next(_next, context);
        }
    }

    protected abstract void LogInformation();

    private async Task<bool> GraphDownload(
        string accessToken,
        DownloadFileContext context)
    {
        try
        {
            var downloadUrl = await GetDownloadUrl(DownloadFile.ServerPath, accessToken);

            var message = new HttpRequestMessage(HttpMethod.Get, downloadUrl);

            message.Headers.Authorization = new(Bearer, accessToken);

            using var response = await Client.SendAsync(
                message, HttpCompletionOption.ResponseHeadersRead, context.CancellationToken);

            // The status is logged by its enum name, so a 403 logs as Forbidden.
            LogHelper.Information(SharePointDownloadError + Enum.GetName(typeof(HttpStatusCode), response.StatusCode) + LogForFile);

            if (context.CancellationToken.IsCancellationRequested)
            {
                return false;
            }

            switch (response.StatusCode)
            {
                case HttpStatusCode.Unauthorized:
                case HttpStatusCode.Forbidden:
                    // Marks the context so later handlers can see that Graph refused access;
                    // returning true makes DownloadImpl forward it.
                    context.Unauthorized = true;
                    return true;
                case HttpStatusCode.NotFound:
                    DownloadFail();
                    return false;
                default:
                    await DownloadFileFromResponse(response, context.CancellationToken);
                    return false;
            }
        }
        catch (Exception exception)
        {
            // Every failure here, cancellation included, is rethrown as a plain Exception carrying
            // the path and message; DownloadImpl catches it and forwards the context.
            throw new Exception(SharePointDownloadError + DownloadFile.ServerPath + ErrorGettingFile + exception.Message);
        }
    }

    protected abstract Task<string> GetDownloadUrl(string downloadUrl, string accessToken);

    private async Task<AuthenticationResult> GetAuthenticationResult()
    {
        var publicClientApp = PublicClientApplicationBuilder
            .Create(_msGraphConfig.AppId)
            .WithBroker(new BrokerOptions(BrokerOptions.OperatingSystems.Windows))
            .WithRedirectUri(MsBrokerRedirectUrl + _msGraphConfig.AppId)
            .Build();

        var authResult = default(AuthenticationResult);

        try
        {
            var accounts = await publicClientApp.GetAccountsAsync();

            var account = accounts.FirstOrDefault();

            // When MSAL has no cached account, the signed-in Windows account is tried, which the
            // broker can use for silent sign-in.
            account ??= PublicClientApplication.OperatingSystemAccount;

            authResult = await publicClientApp.AcquireTokenSilent(_msGraphConfig.Scopes, account).ExecuteAsync();
        }
        catch (MsalUiRequiredException ex)
        {
            // Silent acquisition needs user interaction. The prompt is parented to the app window
            // and lets the user choose an account.
            try
            {
                LogHelper.Warning(SharePointDownloadError + DownloadFile.ServerPath + LogSilentTokenAttempEexeptionErrorInteractive + ex.Message);

                var windowHandle = GetWindowHandle();
                authResult = await publicClientApp.AcquireTokenInteractive(_msGraphConfig.Scopes)
                    .WithParentActivityOrWindow(windowHandle)
                    .WithPrompt(Prompt.SelectAccount)
                    .ExecuteAsync();
            }
            catch (MsalException msalException)
            {
                throw new Exception(ErrorAcquiringAccessToken + msalException.Message + LogDotWindowsHwnd);
            }
        }
        catch (Exception e)
        {
            // Only failures from the silent attempt reach this clause; an exception thrown inside
            // the MsalUiRequiredException handler is not caught by this sibling catch.
            throw new Exception(LogErrorAcquiringToken + e.Message + LogDotWindowsHwnd);
        }

        return authResult;
    }

    private static nint GetWindowHandle()
    {
        // The WPF main window is preferred as the parent; without one, the Office application's
        // Hwnd is used.
        return Application.Current?.MainWindow is not null
            ? new WindowInteropHelper(Application.Current.MainWindow).Handle
            : new IntPtr(OfficeGlobals.Instance.PuOfficeApplication.Hwnd);
    }
}
