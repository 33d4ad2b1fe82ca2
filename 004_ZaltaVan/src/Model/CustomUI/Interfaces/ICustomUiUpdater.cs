/*
 * Refreshes the ribbon, one control by id, the controls that carry a given support property type,
 * or the backstage, and activates a tab.
 */
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Interfaces
{
	public interface ICustomUiUpdater
	{
		void InvalidateRibbon();
		void InvalidateControl(string controlId);
		void InvalidateControlsWithSupport<T>() where T: ISupportProperty;
		void InvalidateBackstage();
		void ActivateZaltaVanTab();
	}
}
