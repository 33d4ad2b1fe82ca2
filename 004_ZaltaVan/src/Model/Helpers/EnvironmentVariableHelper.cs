using System;
using System.Text.RegularExpressions;
using PuCommon.Model.IO;

namespace ZaltaVan.Model.Helpers
{
    public static class EnvironmentVariableHelper
    {
        private const string USER_NAME = "%username%";
        private const string PU_DOCUMENTS = "%pu_documents%";
        public static string ExpandEnvironmentVariables(string str)
        {
            // Standard expansion leaves unknown %tokens% untouched, so the add-in's own tokens are
            // still present for the checks below. A null str throws here.
            string expanded = Environment.ExpandEnvironmentVariables(str);
            // The lowercased copy makes token matching case-insensitive. When a token matches, it is
            // replaced in the expanded text, keeping the original casing of the rest.
            string lowered = expanded.ToLower();

            if (lowered.Contains(A.G.V(72263)))
                expanded = Regex.Replace(expanded, Regex.Escape(A.G.V(72263)), m => Environment.UserName, RegexOptions.IgnoreCase);
            if (lowered.Contains(A.G.V(72284)))
                expanded = Regex.Replace(expanded, Regex.Escape(A.G.V(72284)), m => ApplicationPaths.DocumentsFolderPath, RegexOptions.IgnoreCase);
            return expanded;
        }
    }
}
