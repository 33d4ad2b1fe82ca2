/*
 * Holds one map: its MapsGroup, its areas looked up by area name, and an optional separate list of
 * stored areas. The two enumerable constructors key the areas by PuMapArea.Name and then hand off
 * to the dictionary constructor, which only assigns.
 */
using ZaltaVan.Model.Maps;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Maps;

namespace CalreNix.Model.Library.Maps
{
    class WordMap
    {
		public WordMap(MapsGroup mapsGroup, Dictionary<string, PuMapArea> mapsAreas, List<PuMapArea>? storageMapsAreas)
		{
			MapsGroup = mapsGroup;
			AreaMapAreas = mapsAreas;
			StorageMapAreas = storageMapsAreas;
        }

		/// <summary>
		/// ToDictionary throws ArgumentException when two areas share a Name, for example "A", "B",
		/// "A", and fails on a null Name, so every name must be set and unique.
		/// </summary>
		public WordMap(MapsGroup mapsGroup, IEnumerable<PuMapArea> mapsAreas) : this(mapsGroup, mapsAreas.ToDictionary(m => m.Name), null)
        {
        }

        /// <summary>
        /// Chains to the two-argument constructor, which passes null for the storage list, and then
        /// replaces that null with the given list.
        /// </summary>
        public WordMap(MapsGroup mapsGroup, IEnumerable<PuMapArea> mapsAreas, List<PuMapArea>? storageMapsAreas) : this(mapsGroup,mapsAreas)
        {
            StorageMapAreas = storageMapsAreas;
        }

        public MapsGroup MapsGroup { get; }
        public Dictionary<string,PuMapArea> AreaMapAreas { get; }
        public List<PuMapArea>? StorageMapAreas { get; }
    }
}
