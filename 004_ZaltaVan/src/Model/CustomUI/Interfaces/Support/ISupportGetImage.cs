/*
 * Holds a callback that returns the control's image as a string.
 */
using System;

namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportGetImage: ISupportProperty
	{
		Func<string> GetImage { get; set; }
	}
}
