/*
 * Supplies the shared icon archive libraries and keeps the list stored in user settings in step
 * with them. Online, the server entries flagged IsLibrary are returned and written to settings. If
 * the server list is empty, the stored list is replaced with an empty one. Offline, the factory
 * passes an empty array, so only stored settings are used: entries whose local folder no longer
 * exists are dropped, and settings are rewritten if any were dropped. The local result is computed
 * once per instance and cached in _localTeamIconsArchives.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZaltaVan.Model.UserSettings;

namespace ZaltaVan.Model.SharedLibraries.Services
{
  public class SharedIconsArchiveLibrariesProvider : ISharedLibrariesProvider
  {
    private readonly bool _isOnline;
    private readonly IEnumerable<PuSharedIconsArchive> _sharedLibraries;
    private readonly IUserSettingsManagerPu _userSettingsPu;
    private List<PuSharedIconsArchive> _localTeamIconsArchives;

    private SharedIconsArchiveLibrariesProvider(IEnumerable<PuSharedIconsArchive> sharedLibraries, IUserSettingsManagerPu userSettingsPu, bool isOnline)
    {
      _sharedLibraries = sharedLibraries;
      _userSettingsPu = userSettingsPu;
      _isOnline = isOnline;
    }

    public IEnumerable<PuSharedIconsArchive> SharedLibraries
    {
      get
      {
        // Because of the `||` short-circuit, the local check and its settings writes run only when
        // the server list is empty.
        if (!HasSharedLibraries)
        {
          return new PuSharedIconsArchive[]{};
        }

        var result = new List<PuSharedIconsArchive>();

        if (HasWebSharedIconsArchiveLibraries())
        {
          result.AddRange(_sharedLibraries.Where(l => l.IsLibrary));
          // Saving the filtered server list gives a later offline provider something to read back.
          _userSettingsPu.SharedIconsArchiveLibraries = result;
        }
        else if (HasLocalSharedIconsArchiveLibraries())
        {
          result = _localTeamIconsArchives;
        }

        return result;
      }
    }

    public bool HasSharedLibraries
    {
      get { return HasWebSharedIconsArchiveLibraries() || HasLocalSharedIconsArchiveLibraries(); }
    }

    public static SharedIconsArchiveLibrariesProvider CreateOnlineLibrariesProvider(IEnumerable<PuSharedIconsArchive> sharedLibraries, IUserSettingsManagerPu userSettingsPu)
    {
      return new SharedIconsArchiveLibrariesProvider(sharedLibraries, userSettingsPu, true);
    }

    public static SharedIconsArchiveLibrariesProvider CreateOfflineLibrariesProvider(IUserSettingsManagerPu userSettingsPu)
    {
      return new SharedIconsArchiveLibrariesProvider(new PuSharedIconsArchive[] { }, userSettingsPu, false);
    }

    private bool HasWebSharedIconsArchiveLibraries()
    {
      return _sharedLibraries != null && _sharedLibraries.Any();
    }

    private bool HasLocalSharedIconsArchiveLibraries()
    {
      if (_localTeamIconsArchives == null)
      {
        // Online, but with no server entries: stored archives are cleared rather than used.
        if (_isOnline)
        {
          _userSettingsPu.SharedIconsArchiveLibraries = new List<PuSharedIconsArchive>();
          _localTeamIconsArchives = new List<PuSharedIconsArchive>();
        }
        else
        {
          InitializeLocalLibraries();
        }
        // Both branches end by reading the cache back from settings, so the result is whatever the
        // settings property returns after that branch's write.
        _localTeamIconsArchives = _userSettingsPu.SharedIconsArchiveLibraries;
      }
      return _localTeamIconsArchives != null && _localTeamIconsArchives.Count > 0;
    }

    private void InitializeLocalLibraries()
    {
      _localTeamIconsArchives = new List<PuSharedIconsArchive>();
      var foundInvalid = false;
      foreach (var library in _userSettingsPu.SharedIconsArchiveLibraries)
      {
        // Example: three stored archives with one missing folder leave two entries, and settings
        // are rewritten with those two.
        if (Directory.Exists(library.LocalFolder))
        {
          _localTeamIconsArchives.Add(library);
        }
        else
        {
          foundInvalid = true;
        }
      }

      // Settings are written only when something was dropped. Otherwise the stored list is left as
      // it is.
      if (foundInvalid)
      {
        _userSettingsPu.SharedIconsArchiveLibraries = _localTeamIconsArchives;
      }
    }
  }
}
