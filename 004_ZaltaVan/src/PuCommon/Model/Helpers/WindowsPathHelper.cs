using System;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Paths stored in settings are kept in an alias form: the user's profile folders are written as
    /// environment variables (%LOCALAPPDATA%, %APPDATA%, %USERPROFILE%), so a stored path stays valid
    /// across user profiles. <see cref="NormalizePath"/> turns the alias back into a local path.
    /// </summary>
    public static class WindowsPathHelper
    {
        // Deeper folders first: %LOCALAPPDATA% and %APPDATA% lie under %USERPROFILE%.
        private static readonly string[] AliasVariables = { "LOCALAPPDATA", "APPDATA", "USERPROFILE" };

        public static string SetPathAlias(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return path;
            }

            foreach (var variable in AliasVariables)
            {
                var folder = Environment.GetEnvironmentVariable(variable)?.TrimEnd('\\', '/');
                if (!string.IsNullOrEmpty(folder) && path.StartsWith(folder, StringComparison.OrdinalIgnoreCase)
                    && (path.Length == folder.Length || path[folder.Length] == '\\' || path[folder.Length] == '/'))
                {
                    return "%" + variable + "%" + path.Substring(folder.Length);
                }
            }

            return path;
        }

        public static string NormalizePath(string path)
        {
            return string.IsNullOrEmpty(path) ? path : Environment.ExpandEnvironmentVariables(path);
        }
    }
}
