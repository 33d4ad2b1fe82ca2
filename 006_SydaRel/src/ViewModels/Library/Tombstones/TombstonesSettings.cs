/*
 * Settings for the tombstones library. The sort choice is read from and written to the user
 * settings manager, and the object tracks the current layout slide. Only headers named for that
 * slide count as working headers.
 */
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.Model.SharedLibraries;
using ZaltaVan.Model.UserSettings;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.Tombstones;

namespace SydaRel.ViewModels.Library.Tombstones
{
    internal class TombstonesSettings : FilterableLibrarySettings
    {
        private readonly IUserSettingsManagerPpt _userSettingsPpt;

        public TombstonesSettings(PuSharedTombstone sharedTombstone, Dictionary<string, Header> headers,
            Dictionary<int, IEnumerable<string>> headerNamesPerLayout, IUserSettingsManagerPpt userSettingsPpt,
            bool isInitialized = true)
        {
            _userSettingsPpt = userSettingsPpt;
            SharedTombstone = sharedTombstone;
            Headers = headers;
            LayoutHeaderNamesPerSlide = headerNamesPerLayout;
            // Run before IsInitialized is set. With a null index it picks 0 or the first layout
            // key.
            SetCurrentLayoutSlide(null);
            IsInitialized = isInitialized;
        }

        public PuSharedTombstone SharedTombstone { get; }

        /// <summary>
        /// A fixed limit of 30 previews.
        /// </summary>
        public int MaxPreviewToGenerate => 30;

        public bool IsInitialized { get; }

        public List<TombstoneLayoutViewModel> Layouts { get; set; } = new List<TombstoneLayoutViewModel>();

        public override FilterSortType SortBySortType
        {
            // The value is stored in the user settings manager, not in this object.
            get => _userSettingsPpt.TombstonesSortBySortType;
            set => _userSettingsPpt.TombstonesSortBySortType = value;
        }

        public override string SortByFilterName
        {
            get => _userSettingsPpt.TombstonesSortByFilterName;
            set => _userSettingsPpt.TombstonesSortByFilterName = value;
        }

        /// <summary>
        /// Any sort type other than Ascending counts as descending.
        /// </summary>
        public override bool IsSortAscending => SortBySortType == FilterSortType.Ascending;

        public Dictionary<int, IEnumerable<string>> LayoutHeaderNamesPerSlide { get; }
        public int CurrentLayoutSlide { get; private set; }

        /// <summary>
        /// An empty map gives 0. A requested slide that is a key is used. A null or unknown index
        /// falls back to the first key in enumeration order, so with keys {3, 7}, 7 gives 7 and 5
        /// gives 3.
        /// </summary>
        public void SetCurrentLayoutSlide(int? slideIndex)
        {
            if (LayoutHeaderNamesPerSlide.Count == 0)
            {
                CurrentLayoutSlide = 0;
                return;
            }
            
            if(slideIndex.HasValue && LayoutHeaderNamesPerSlide.ContainsKey(slideIndex.Value))
            {
                CurrentLayoutSlide = slideIndex.Value;
                return;
            }
            
            CurrentLayoutSlide = LayoutHeaderNamesPerSlide.Keys.First();
        }

        public override bool IsWorkingHeader(Header header)
        {
            // A slide with no entry (such as 0 when the map is empty) has no working headers.
            // Otherwise DisplayName must equal one of its names exactly, including case.
            if (!LayoutHeaderNamesPerSlide.TryGetValue(CurrentLayoutSlide, out var layoutHeaderNames)) return false;

            return layoutHeaderNames.Any(n => n == header.DisplayName);
        }
    }
}
