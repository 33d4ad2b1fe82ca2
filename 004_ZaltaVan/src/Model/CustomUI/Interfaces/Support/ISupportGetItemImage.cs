/*
 * Holds a callback that takes an integer and returns an item image string.
 */
using System;

namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportGetItemImage: ISupportProperty
	{
		Func<int, string> GetItemImage { get; set; }
	}
}
