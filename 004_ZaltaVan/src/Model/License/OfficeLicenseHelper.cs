/*
 * Gets Office license information by running a separate utility executable with the
 * get-office-licenses command. GetOfficeLicenses builds the command line from the configured log
 * level and the install path, waits for the process to exit, and logs any standard error. It then
 * turns the exit code and the first product line of standard output into an OfficeLicense. A
 * failed start or any exception gives the general error license instead.
 */
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.UserSettings;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using ZaltaVan.Model.Extensions;
using PuCommon.Model.Logging;

namespace ZaltaVan.Model.License
{
    internal static class OfficeLicenseHelper
    {
        private const string VERB = "get-office-licenses";
        private const string OFFICE_PATH_ARGUMENT = "-p";
        private const string LOG_LEVEL_ARGUMENT = "-l";
        private const string PRODUCT_NAME_MARKER = "product: ";


        public static async Task<OfficeLicense> GetOfficeLicenses(string officeInstallPath, IUserSettingsManagerPu userSettingsPu)
        {
            Process process = null;
            try
            {
                LogHelper.Trace("Trying to retrieve Office licenses...");
                string applicationPath = ZaltaVanUtilsAppHelper.GetApplicationPath();
                LogLevel logLevel = GetLogLevel(userSettingsPu);
                // Quotes keep an install path with spaces as one argument, and the log level is
                // passed as its numeric value.
                var startInfo = new ProcessStartInfo(applicationPath, $"{VERB} {LOG_LEVEL_ARGUMENT} {(int)logLevel} {OFFICE_PATH_ARGUMENT} \"{officeInstallPath}\"")
                {
                    WindowStyle = ProcessWindowStyle.Hidden,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    UseShellExecute = false,
                    CreateNoWindow = true
                };
                // Redirecting output requires UseShellExecute false. A null from Process.Start is
                // treated as the utility being unavailable.
                process = Process.Start(startInfo);
                if (process == null)
                {
                    LogHelper.Error(applicationPath + " is unavailable!");
                    return OfficeLicense.CreateGeneralErrorOfficeLicense();
                }

                await process.WaitForExitAsync();
                var processExitCode = process.ExitCode;
                var errorOutput = await process.StandardError.ReadToEndAsync();
                var result = ProcessErrors(processExitCode, errorOutput);
                // Exit codes 0 and -2 both go to CreateOfficeLicense with the parsed output. Any
                // other code becomes an error license carrying that code, and standard output is
                // then not read.
                return result != 0 && result != -2 ? OfficeLicense.CreateErrorOfficeLicense(result) : OfficeLicense.CreateOfficeLicense(ProcessOutput(await process.StandardOutput.ReadToEndAsync()), result);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return OfficeLicense.CreateGeneralErrorOfficeLicense();
            }
            finally
            {
                // Runs on every path, including the early returns, so the process handle is
                // released.
                process?.Dispose();
                LogHelper.Trace("Process ended");
            }
        }

        private static LogLevel GetLogLevel(IUserSettingsManagerPu userSettingsPu)
        {
            return userSettingsPu.LogLevelType;
        }

        /// <summary>
        /// Yields at most one value: the text after the marker on the first line that starts with
        /// it. As an iterator, it runs when the result is enumerated.
        /// </summary>
        private static IEnumerable<string> ProcessOutput(string output)
        {
            string[] outputLines = output.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            foreach (var line in outputLines)
            {
                if (!line.StartsWith(PRODUCT_NAME_MARKER)) continue;
                yield return line.Substring(PRODUCT_NAME_MARKER.Length);
                break;
            }
        }

        /// <summary>
        /// Logs non-blank error output and returns the exit code unchanged.
        /// </summary>
        private static int ProcessErrors(int processExitCode, string errorOutput)
        {
            if (!string.IsNullOrWhiteSpace(errorOutput))
                LogHelper.Error(errorOutput);
            return processExitCode;
        }
    }
}
