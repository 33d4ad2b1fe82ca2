namespace PuCommon
{
    /// <summary>
    /// Fixed texts of the SharePoint download: log lines, the authorization scheme and the broker's
    /// redirect address.
    /// </summary>
    public static class GlobalStrings
    {
        public const string SharePointDownloadError = "SharePoint download: ";
        public const string LogDotWindowsHwnd = ".";
        public const string NoNetworkConnection = "Cannot contact pu server";
        public const string LogForFile = " for the file";
        public const string Bearer = "Bearer";
        public const string ErrorGettingFile = " failed. Reason: ";
        public const string LogSilentTokenAttempEexeptionErrorInteractive = ": the silent token request failed, signing in interactively: ";
        public const string ErrorAcquiringAccessToken = "The user cancelled the sign-in: ";
        public const string LogErrorAcquiringToken = "Failed to get access token: ";

        /// <summary>The redirect address the Windows account broker expects, followed by the application id.</summary>
        public const string MsBrokerRedirectUrl = "ms-appx-web://microsoft.aad.brokerplugin/";
    }
}
