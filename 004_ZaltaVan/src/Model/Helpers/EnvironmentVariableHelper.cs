using System;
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
            // The lowercased copy makes token matching case-insensitive. When a token matches, the
            // result is built from this lowercased text.
            string lowered = expanded.ToLower();

            if (lowered.Contains(A.G.V(72263)))
                expanded = lowered.Replace(A.G.V(72263), Environment.UserName);
            if (lowered.Contains(A.G.V(72284)))
                expanded = lowered.Replace(A.G.V(72284), ApplicationPaths.DocumentsFolderPath);
            return expanded;
        }
    }
}
