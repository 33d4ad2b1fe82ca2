/*
 * Gets the licensed Office products by running a companion executable that sits next to this
 * assembly and reading its console output. GetOfficeLicenses builds the command line from the
 * user's log level and the Office path, waits for exit, logs any error-stream text, and turns the
 * exit code and the product lines into an OfficeLicense. An exception at any step becomes the
 * general-error license, and the process is disposed on every path.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Enums;
using ZaltaVan.Model.Extensions;
using PuCommon.Model.Helpers;

namespace ZaltaVan.Model.Helpers;

internal static class OfficeLicenseHelper
{
    private const string VERB = "get-office-licenses";
    private const string OFFICE_PATH_ARGUMENT = "-p";
    private const string LOG_LEVEL_ARGUMENT = "-l";
    private const string APPLICATION_NAME = "ZaltaVanUtilsApp.exe";
    /// <summary>
    /// Product lines in the child's output start with this prefix, and the rest of each such line
    /// is taken as the product name.
    /// </summary>
    private const string PRODUCT_NAME_MARKER = "product: ";

    public static async Task<OfficeLicense> GetOfficeLicenses(string officeInstallPath)
    {
        LogHelper.Trace("Start get Office license method...");

        Process officeLicensesRetrieveProcess = null;
        try
        {
            var appPath = GetApplicationPath();
            var logLevel = GetLogLevel();
            // For a log level whose numeric value is 3 and the path C:\Office, this gives:
            // get-office-licenses -l 3 -p "C:\Office". The path is quoted so that spaces keep it
            // one argument, and redirecting the streams requires UseShellExecute to be false.
            var startInfo = new ProcessStartInfo(appPath, $"{VERB} {LOG_LEVEL_ARGUMENT} {(int)logLevel} {OFFICE_PATH_ARGUMENT} \"{officeInstallPath}\"")
            {
                WindowStyle = ProcessWindowStyle.Hidden,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
                CreateNoWindow = true
            };
            officeLicensesRetrieveProcess = System.Diagnostics.Process.Start(startInfo);
            if (officeLicensesRetrieveProcess == null)
            {
                LogHelper.Error(appPath + " process wasn't started", nameof(OfficeLicenseHelper));
                return OfficeLicense.CreateGeneralErrorOfficeLicense();
            }

            await officeLicensesRetrieveProcess.WaitForExitAsync();
            var processExitCode = officeLicensesRetrieveProcess.ExitCode;
            var processError = await officeLicensesRetrieveProcess.StandardError.ReadToEndAsync();
            var exitCode = ProcessErrors(processExitCode, processError);
            // Exit codes 0 and -2 both go on to parse the output and keep their code in the
            // result; any other code returns an error license without reading standard output.
            if (exitCode != 0 && exitCode != -2)
            {
                return OfficeLicense.CreateErrorOfficeLicense(exitCode);
            }

            var processOutput = await officeLicensesRetrieveProcess.StandardOutput.ReadToEndAsync();
            return OfficeLicense.CreateOfficeLicense(ProcessOutput(processOutput), exitCode);
        }
        catch (Exception exc)
        {
            LogHelper.Error(exc, nameof(OfficeLicenseHelper));
            return OfficeLicense.CreateGeneralErrorOfficeLicense();
        }
        finally
        {
            officeLicensesRetrieveProcess?.Dispose();
            LogHelper.Trace("...End get Office license method.");
        }
    }

    private static LogLevel GetLogLevel()
    {
        var logLevel = LogLevel.ERROR;
        // Falls back to ERROR when the stored setting is not a defined LogLevel value.
        if (Enum.IsDefined(typeof(LogLevel), UserSettingsManagerPu.Instance.LogLevelType))
        {
            logLevel = (LogLevel)UserSettingsManagerPu.Instance.LogLevelType;
        }
        return logLevel;
    }

    private static IEnumerable<string> ProcessOutput(string output)
    {
        // Lines are split on the platform newline and empty ones are dropped, so output with no
        // prefixed lines yields an empty sequence. The iterator is lazy and runs only when the
        // result is enumerated.
        var lines = output.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        foreach (var line in lines)
        {
            if (line.StartsWith(PRODUCT_NAME_MARKER))
            {
                yield return line.Substring(PRODUCT_NAME_MARKER.Length);
            }
        }
    }

    private static int ProcessErrors(int processExitCode, string errorOutput)
    {
        if (!string.IsNullOrWhiteSpace(errorOutput))
        {
            LogHelper.Error(errorOutput, nameof(OfficeLicenseHelper), persistent: true);
        }
        return processExitCode;
    }

    private static string GetApplicationPath()
    {
        // Resolves the executable in the same folder as the assembly that contains this class.
        return Path.Combine(Path.GetDirectoryName(new Uri(typeof(OfficeLicenseHelper).Assembly.CodeBase).LocalPath),
            APPLICATION_NAME);
    }
}
