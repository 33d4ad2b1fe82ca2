/*
 * PowerPoint map helper on top of IPuMapHelper. It builds range settings for a map shape and
 * group, lists range-settings view models wired to a change handler, edits map design and data,
 * cleans the map workbook, reads the show-values flag and updates a map shape's common parts.
 */
using System.Collections.Generic;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.ViewModels.Library.Maps;
using PuOfficeComWrapper.Office;

namespace SydaRel.Model.Library.Maps
{
	public interface IMapHelper : IPuMapHelper
	{
		RangeSettings CreateRangeSettings(IOfficeShape officeShape, MapsGroup mapsGroup, bool firstCreation, bool isInDesignMode);

		List<RangeSettingsViewModel> GetRangesSettings(IOfficeShape officeShape, MapsGroup mapsGroup,
		                                               System.EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged);

		void EditMapDesign();

		void EditMapData(IOfficeShape mapShape, MapSettings mapSettings);
		void CleanMapWorkbook();

		bool GetShowValues(IOfficeShape officeShape);

		void UpdateMapShapeCommon(IOfficeShape mapsGroupShape, MapSettings mapSettings, MapsGroup mapsGroup);
	}
}
