/*
 * Looks up custom slide layouts by name, singly or as lists, sets a name as a layout and removes
 * layouts on demand. It maps technical names to CustomLayoutType, builds names for repeated
 * layouts and applies a layout to a slide, optionally falling back to the previous slide's layout.
 * Most members take a layout name string as their key.
 */
using System.Collections.Generic;
using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Layouts
{
	internal interface ICustomLayoutHelper
	{
		CustomLayout GetCustomLayout(string layoutName);
		List<CustomLayout> GetAllDividerLayouts();
		List<CustomLayout> GetCustomLayouts(string name);
		string SetAsLayout(string name);
		void RemoveCustomLayoutsIfNeeded(string layoutName);
		CustomLayoutType GetCustomLayoutType(string layoutTechnicalName);
		bool AlreadyHasCustomLayout(CustomLayoutType customLayoutType, string customLayoutName);
		string GetMultipleLayoutName(CustomLayoutType customLayoutType, string multipleLayoutName);
		void SetCustomLayout(IPptSlide slide, string layoutTechnicalName, bool usePreviousSlideLayoutAsBackup);
		bool HasCustomLayout(string layoutName);
		string GetCleanedFunctionalName(string customLayoutName);
		/// <summary>
		/// The designs whose master holds custom XML data with root element baseName and text value.
		/// </summary>
		bool TryGetLayoutsWithCustomData(IPptPresentation presentation, string baseName, string value, out IEnumerable<IPptDesign> foundDesigns);
	}
}
