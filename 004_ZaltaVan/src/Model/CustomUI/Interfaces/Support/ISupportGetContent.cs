/*
 * Holds a callback that returns the control's content as a string.
 */
using System;

namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportGetContent: ISupportProperty
	{
		Func<string> GetContent { get; set; }
	}
}
