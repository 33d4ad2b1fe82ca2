/*
 * Supplies the shared picture archive libraries, either from the server list or from the archives
 * stored in user settings. Online, the server entries flagged IsLibrary are returned and written
 * back to settings. If the server list is empty, the stored list is cleared and nothing is
 * returned. Offline, the factory passes an empty array. The stored archives are then filtered to
 * those whose local folder exists, and settings are rewritten when any were dropped. The filtered
 * list is cached in _localTeamPicturesArchives and reused for the life of the instance.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZaltaVan.Model.UserSettings;

namespace ZaltaVan.Model.SharedLibraries.Services
{
  public class SharedPicturesArchiveLibrariesProvider : ISharedLibrariesProvider
  {
    private readonly bool _isOnline;
    private readonly IEnumerable<PuSharedPicturesArchive> _sharedLibraries;
    private readonly IUserSettingsManagerPu _userSettingsPu;
    private List<PuSharedPicturesArchive> _localTeamPicturesArchives;

    private SharedPicturesArchiveLibrariesProvider(IEnumerable<PuSharedPicturesArchive> sharedLibraries, IUserSettingsManagerPu userSettingsPu, bool isOnline)
    {
      _sharedLibraries = sharedLibraries;
      _userSettingsPu = userSettingsPu;
      _isOnline = isOnline;
    }

    public IEnumerable<PuSharedPicturesArchive> SharedLibraries
    {
      get
      {
        // Evaluating this runs the one-time local check whenever the server list is empty.
        if (!HasSharedLibraries)
        {
          return new List<PuSharedPicturesArchive>();
        }

        var result = new List<PuSharedPicturesArchive>();

        if (HasWebSharedPicturesArchiveLibraries())
        {
          result.AddRange(_sharedLibraries.Where(l => l.IsLibrary));
          // Saving the filtered server list gives a later offline provider the same entries to
          // check.
          _userSettingsPu.SharedPicturesArchiveLibraries = result;
        }
        else if (HasLocalSharedPicturesArchiveLibraries())
        {
          result = _localTeamPicturesArchives;
        }

        return result;
      }
    }

    public bool HasSharedLibraries
    {
      get { return HasWebSharedPicturesArchiveLibraries() || HasLocalSharedPicturesArchiveLibraries(); }
    }

    public static SharedPicturesArchiveLibrariesProvider CreateOnlineLibrariesProvider(IEnumerable<PuSharedPicturesArchive> sharedLibraries, IUserSettingsManagerPu userSettingsPu)
    {
      return new SharedPicturesArchiveLibrariesProvider(sharedLibraries, userSettingsPu, true);
    }

    public static SharedPicturesArchiveLibrariesProvider CreateOfflineLibrariesProvider(IUserSettingsManagerPu userSettingsPu)
    {
      return new SharedPicturesArchiveLibrariesProvider(new PuSharedPicturesArchive[] { }, userSettingsPu, false);
    }

    private bool HasWebSharedPicturesArchiveLibraries()
    {
      return _sharedLibraries != null && _sharedLibraries.Any();
    }

    private bool HasLocalSharedPicturesArchiveLibraries()
    {
      if (_localTeamPicturesArchives == null)
      {
        // Online with no server entries: settings are emptied and the cache becomes an empty list,
        // so the result is false.
        if (_isOnline)
        {
          _userSettingsPu.SharedPicturesArchiveLibraries = new List<PuSharedPicturesArchive>();
          _localTeamPicturesArchives = new List<PuSharedPicturesArchive>();
        }
        else
        {
          // Unlike the icons archive provider, the cache keeps the list built here and is not
          // re-read from settings afterwards.
          InitializeLocalLibraries();
        }
      }
      return _localTeamPicturesArchives != null && _localTeamPicturesArchives.Count > 0;
    }

    private void InitializeLocalLibraries()
    {
      _localTeamPicturesArchives = new List<PuSharedPicturesArchive>();
      var foundInvalid = false;
      foreach (var library in _userSettingsPu.SharedPicturesArchiveLibraries)
      {
        // Example: of four stored archives, two with missing folders, two are kept and settings
        // are rewritten with them.
        if (Directory.Exists(library.LocalFolder))
        {
          _localTeamPicturesArchives.Add(library);
        }
        else
        {
          foundInvalid = true;
        }
      }

      // Settings are written only when at least one entry was removed.
      if (foundInvalid)
      {
        _userSettingsPu.SharedPicturesArchiveLibraries = _localTeamPicturesArchives;
      }
    }
  }
}
