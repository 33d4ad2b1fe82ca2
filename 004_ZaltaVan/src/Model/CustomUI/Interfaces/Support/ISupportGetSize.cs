/*
 * Holds a callback that returns the control's size as a PuRibbonControlSize.
 */
using PuOfficeComWrapper.Office;
using System;

namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportGetSize: ISupportProperty
	{
		Func<PuRibbonControlSize> GetSize { get; set; }
	}
}
