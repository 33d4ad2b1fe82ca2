/*
 * Holds a callback that takes an integer and returns an item label string.
 */
using System;

namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportGetItemLabel: ISupportProperty
	{
		Func<int, string> GetItemLabel { get; set; }
	}
}
