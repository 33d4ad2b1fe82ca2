/*
 * Each check and list looks up the provider of one kind through GetProvider. With no service set,
 * every check gives false and every list comes back empty.
 */
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Affiliates;
using ZaltaVan.Model.SharedLibraries;
using ZaltaVan.Model.SharedLibraries.Services;

namespace ZaltaVan.Model.Helpers
{
    /// <summary>
    /// The team libraries as the add-ins ask for them, read from the providers the shared
    /// libraries service holds, and the affiliate lists (the server's current reply lists none,
    /// so they stay empty).
    /// </summary>
    public partial class ServerManager
    {
        public List<PuIconAffiliate> IconAffiliates { get; set; } = new List<PuIconAffiliate>();

        public List<PuPictureAffiliate> PictureAffiliates { get; set; } = new List<PuPictureAffiliate>();

        public List<PuTemplateAffiliate> TemplateAffiliates { get; set; } = new List<PuTemplateAffiliate>();

        /// <summary>
        /// A list set to null counts as having no affiliates, because the lifted comparison with
        /// null gives false.
        /// </summary>
        public bool HasIconAffiliates => IconAffiliates?.Count > 0;

        public bool HasTemplateAffiliates => TemplateAffiliates?.Count > 0;

        public bool HasSharedLibraries => _sharedLibrariesService?.HasSharedLibraries() == true;

        public bool HasSharedSlideLibraries => GetProvider<SharedPptTemplateLibrariesProvider>()?.HasSharedLibraries == true;

        public bool HasSharedExcelTemplatesLibraries => GetProvider<SharedExcelTemplateLibrariesProvider>()?.HasSharedLibraries == true;

        public bool HasSharedTombstonesLibraries => GetProvider<SharedTombstoneLibrariesProvider>()?.HasSharedLibraries == true;

        /// <summary>
        /// ToList makes a new list on every read, so adding to or removing from it does not change
        /// the provider's contents; a missing provider gives a new empty list.
        /// </summary>
        public List<PuSharedSlideLibrary> SharedSlideLibraries =>
            GetProvider<SharedPptTemplateLibrariesProvider>()?.SharedLibraries.ToList() ?? new List<PuSharedSlideLibrary>();

        public List<PuSharedTombstone> SharedTombstones =>
            GetProvider<SharedTombstoneLibrariesProvider>()?.SharedLibraries.ToList() ?? new List<PuSharedTombstone>();

        /// <summary>
        /// Returns null when no service is set, and otherwise whatever the service returns for that
        /// provider type.
        /// </summary>
        private T GetProvider<T>() where T : class, ISharedLibrariesProvider
        {
            return _sharedLibrariesService?.GetSharedLibraries<T>();
        }
    }
}
