/*
 * Static helpers that work out the app's folders. The technical folder comes from OfficeGlobals.
 * The personal documents folder is built from a user-configured parent or the system Documents
 * folder. The temp folder sits under the system temp path. None of these methods create the
 * folders they return.
 */
using System;
using System.IO;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.UserSettings;

namespace ZaltaVan.Model.Documents
{
  public static class ZaltaVanFoldersProviders
  {

    public const string ZALTAVAN_PERSONAL_DIRECTORY_NAME = "My Zaltavan files";
    public static string GetTechnicalDocumentsFolderPath()
    {
      return OfficeGlobals.Instance.ZaltaVanAppDataFolder;
    }

    /// <summary>
    /// A null or empty configured parent falls back to the user's Documents folder; the returned
    /// path always ends in ZALTAVAN_PERSONAL_DIRECTORY_NAME.
    /// </summary>
    public static string GetPersonalDocumentsFolderPath(IUserSettingsManagerPu userSettingsManager)
    {
      // Every link in the settings chain may be null, and any null yields a null parent path here.
      string userConfiguredParentPersonalDocPath = userSettingsManager?.SettingZaltaVanParentDirectory?.Value?.Value;
      string personalDocumentsParentFolderPath = String.IsNullOrEmpty(userConfiguredParentPersonalDocPath)
        ? Environment.GetFolderPath(Environment.SpecialFolder.Personal)
        : userConfiguredParentPersonalDocPath;

      return Path.Combine(personalDocumentsParentFolderPath, ZALTAVAN_PERSONAL_DIRECTORY_NAME);
    }

    /// <summary>
    /// Fixed subfolder of the current user's temp path, for example "&lt;temp&gt;\Zaltavan".
    /// </summary>
    public static string GetTempFolderPath()
    {
      return Path.Combine(Path.GetTempPath(), "Zaltavan");
    }
  }
}
