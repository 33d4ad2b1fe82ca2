/*
 * Holds a callback that returns how many items the control has.
 */
using System;

namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportGetItemCount: ISupportProperty
	{
		Func<int> GetItemCount { get; set; }
	}
}
