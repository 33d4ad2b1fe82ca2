/*
 * Produces SharedIconsFolder entries either from a server list of icon folder libraries or from
 * the folders stored in user settings. Online, each server entry flagged IsLibrary is turned into
 * a folder carrying its name, server path and ShowDescription flag, and the resulting list is
 * saved to settings. The offline factory passes null, and then the stored list is returned as
 * read, with no check that the folders exist. There is no online flag; a non-null server list is
 * what marks the provider as online.
 */
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Library.Icons;
using ZaltaVan.Model.UserSettings;

namespace ZaltaVan.Model.SharedLibraries.Services
{
  public class SharedIconsFolderLibrariesProvider : ISharedLibrariesProvider
  {
    private readonly IEnumerable<PuSharedIconsFolderLibrary> _sharedLibraries;
    private readonly IUserSettingsManagerPu _userSettingsPu;
    private List<SharedIconsFolder> _localTeamIconsFolders;

    private SharedIconsFolderLibrariesProvider(IEnumerable<PuSharedIconsFolderLibrary> sharedLibraries, IUserSettingsManagerPu userSettingsPu)
    {
      _sharedLibraries = sharedLibraries;
      _userSettingsPu = userSettingsPu;
    }

    public IEnumerable<SharedIconsFolder> SharedLibraries
    {
      get
      {
        // Calling HasSharedLibraries runs the one-time settings read whenever no server entries
        // are present.
        if (!HasSharedLibraries)
        {
          return new SharedIconsFolder[]{};
        }

        var result = new List<SharedIconsFolder>();

        if (HasWebSharedIconsFolderLibraries())
        {
          foreach (var library in _sharedLibraries.Where(l => l.IsLibrary))
          {
            // Only the name, server path and description flag are carried over from each server
            // library.
            result.Add(new SharedIconsFolder(library.Name, library.ServerPath, library.ShowDescription));
          }
          
          // Persisting the converted list lets an offline provider return the same folders later.
          _userSettingsPu.SharedIconsFolderLibraries = result;
        }
        else if (HasLocalSharedIconsFolderLibraries())
        {
          result = _localTeamIconsFolders;
        }

        return result;
      }
    }

    public bool HasSharedLibraries
    {
      get { return HasWebSharedIconsFolderLibraries() || HasLocalSharedIconsFolderLibraries(); }
    }

    public static SharedIconsFolderLibrariesProvider CreateOnlineLibrariesProvider(IEnumerable<PuSharedIconsFolderLibrary> sharedLibraries,
      IUserSettingsManagerPu userSettingsPu)
    {
      return new SharedIconsFolderLibrariesProvider(sharedLibraries, userSettingsPu);
    }

    public static SharedIconsFolderLibrariesProvider CreateOfflineLibrariesProvider(IUserSettingsManagerPu userSettingsPu)
    {
      return new SharedIconsFolderLibrariesProvider(null, userSettingsPu);
    }

    private bool HasWebSharedIconsFolderLibraries()
    {
      return _sharedLibraries != null && _sharedLibraries.Any();
    }

    /// <summary>
    /// Evaluated once per instance. When a server list was given (online), stored settings are reset
    /// to empty before being read back.
    /// </summary>
    private bool HasLocalSharedIconsFolderLibraries()
    {
      if (_localTeamIconsFolders == null)
      {
        if (_sharedLibraries != null)
        {
          _userSettingsPu.SharedIconsFolderLibraries = new List<SharedIconsFolder>();
        }
        // Unlike the archive providers, entries are taken as stored, without any Directory.Exists
        // filtering.
        _localTeamIconsFolders = _userSettingsPu.SharedIconsFolderLibraries;
      }
      // Null or empty settings both count as having no local libraries.
      return _localTeamIconsFolders != null && _localTeamIconsFolders.Count > 0;
    }
  }
}
