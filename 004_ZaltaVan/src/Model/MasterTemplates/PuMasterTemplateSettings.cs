using ZaltaVan.Model.Helpers;

namespace ZaltaVan.Model.MasterTemplates
{
    /// <summary>
    /// A downloaded master template as kept in the user settings: the paths it was fetched from and
    /// to, and the server's modification date at that time.
    /// </summary>
    public class PuMasterTemplateSettings
    {
        public string Name { get; set; }
        public string LocalPath { get; set; }
        public string ServerPath { get; set; }
        public string ModificationDate { get; set; }

        public bool IsEqual(string localPath, string serverPath) => EnvironmentVariableHelper.ExpandEnvironmentVariables(LocalPath) == EnvironmentVariableHelper.ExpandEnvironmentVariables(localPath) &&
                                                                    EnvironmentVariableHelper.ExpandEnvironmentVariables(ServerPath) == EnvironmentVariableHelper.ExpandEnvironmentVariables(serverPath);
    }
}
