/*
 * Holds a callback that returns the height of the control's items.
 */
using System;

namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportGetItemHeight: ISupportProperty
	{
		Func<int> GetItemHeight { get; set; }
	}
}
