/*
 * Supplies the shared picture folders, either from a list sent by the server or from folders saved
 * in user settings. The online factory passes the server list and the offline one passes null. A
 * non-empty server list wins and is written back to user settings so that offline providers can
 * read it later. Otherwise the saved list is read once and cached for the life of the instance.
 */
using ZaltaVan.Model.Library.Pictures;
using ZaltaVan.Model.UserSettings;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace ZaltaVan.Model.SharedLibraries.Services
{
    public class SharedPicturesFolderLibrariesProvider : ISharedLibrariesProvider
    {
        private readonly IEnumerable<PuSharedPicturesFolderLibrary> _sharedLibraries;
        private readonly IUserSettingsManagerPu _userSettingsPu;
        private List<SharedPicturesFolder> _localTeamPicturesFolders;

        public SharedPicturesFolderLibrariesProvider(IEnumerable<PuSharedPicturesFolderLibrary> sharedLibraries, IUserSettingsManagerPu userSettingsPu)
        {
            _sharedLibraries = sharedLibraries;
            _userSettingsPu = userSettingsPu;
        }

        public IEnumerable<SharedPicturesFolder> SharedLibraries
        {
            get
            {
                // With an empty but non-null server list, both checks are false and a fresh empty
                // list comes back.
                if (!HasSharedLibraries)
                {
                    return new List<SharedPicturesFolder>();
                }

                List<SharedPicturesFolder> sharedLibraries = new List<SharedPicturesFolder>();

                if (HasWebSharedPicturesFolderLibraries())
                {
                    // Each library entry becomes a SharedPicturesFolder built from its name,
                    // server path and description flag.
                    foreach (var puSharedPowerPointTemplate in _sharedLibraries.Where(l => l.IsLibrary))
                    {
                        if (puSharedPowerPointTemplate.IsLibrary)
                        {
                            sharedLibraries.Add(new SharedPicturesFolder(puSharedPowerPointTemplate.Name, puSharedPowerPointTemplate.ServerPath, puSharedPowerPointTemplate.ShowDescription));
                        }
                    }

                    // Saving here lets a later offline provider, which reads these settings, show
                    // the same folders.
                    _userSettingsPu.SharedPicturesFolderLibraries = sharedLibraries;
                }
                else if (HasLocalSharedPicturesFolderLibraries())
                {
                    // The cached list object itself is returned, not a copy, so changes a caller
                    // makes to it show up in later reads from this instance.
                    sharedLibraries = _localTeamPicturesFolders;
                }

                return sharedLibraries;
            }
        }

        public bool HasSharedLibraries => HasWebSharedPicturesFolderLibraries() || HasLocalSharedPicturesFolderLibraries();

        public static SharedPicturesFolderLibrariesProvider CreateOnlineLibrariesProvider(IEnumerable<PuSharedPicturesFolderLibrary> sharedLibraries, IUserSettingsManagerPu userSettingsPu)
        {
            return new SharedPicturesFolderLibrariesProvider(sharedLibraries, userSettingsPu);
        }

        public static SharedPicturesFolderLibrariesProvider CreateOfflineLibrariesProvider(IUserSettingsManagerPu userSettingsPu)
        {
            return new SharedPicturesFolderLibrariesProvider(null, userSettingsPu);
        }

        private bool HasWebSharedPicturesFolderLibraries() => _sharedLibraries != null && _sharedLibraries.Any();

        /// <summary>
        /// Synchronized locks on this instance, so two threads cannot fill the cache at the same
        /// time.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private bool HasLocalSharedPicturesFolderLibraries()
        {
            if (_localTeamPicturesFolders == null)
            {
                // When a server list was given (online), the saved local folders are cleared before
                // caching, so the cache then holds the empty list.
                if (_sharedLibraries != null)
                {
                    _userSettingsPu.SharedPicturesFolderLibraries = new List<SharedPicturesFolder>();
                }

                _localTeamPicturesFolders = _userSettingsPu.SharedPicturesFolderLibraries;
            }

            var localTeamPicturesFolders = _localTeamPicturesFolders;
            // A null saved list counts as empty.
            return localTeamPicturesFolders?.Count > 0;
        }
    }
}
