using PuOfficeComWrapper.Office;
using System.Collections.Generic;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Maps;

namespace ZaltaVan.Model.Maps {
	/// <summary>
	/// Builds and updates map charts from Office shapes and their settings.
	/// </summary>
	public interface IPuMapHelper {
		/// <summary>
		/// firstCreation is for the first build of the ranges; later calls update existing
		/// settings.
		/// </summary>
		RangeSettings CreateRangeSettings(MapsGroup mapsGroup, Dictionary<string, PuMapArea> areaDictionary, OfficeColorHelper colorHelper, bool firstCreation, bool isInDesignMode = false);

		bool HasColorLegend();

		bool HasLegend();

		bool HasLegendShapes();

		void SelectColorLegend();

		void SelectLegend();

		MapsGroup InitializeMapsGroup(IOfficeShape mapsGroupShape);

		void SetInitialMapSettings(IOfficeShape officeShape, MapSettings mapSettings);

		void UpdateMap(IOfficeShape officeShape, MapSettings mapSettings);
	}
}
