/*
 * Holds a callback that returns the width of the control's items.
 */
using System;

namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportGetItemWidth: ISupportProperty
	{
		Func<int> GetItemWidth { get; set; }
	}
}
