/*
 * Builds tombstone settings with no configured content: the shared tombstone has empty text fields
 * and takes only its folder from the global office instance.
 */
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.SharedLibraries;
using SydaRel.Model.UserSettings;
using System.Collections.Generic;

namespace SydaRel.ViewModels.Library.Tombstones
{
    internal class DefaultTombstonesSettings : TombstonesSettings
    {
        public DefaultTombstonesSettings(IUserSettingsManagerPpt userSettingsPpt)
            : base(new PuSharedTombstone("", "", "", "", "", "", "", OfficeGlobals.Instance.TombstonesFolder, true),
                  new Dictionary<string, Header>(),
                  new Dictionary<int, IEnumerable<string>>(),
                  userSettingsPpt,
                  false)
        {
        }
    }
}
