/*
 * Holds a callback that returns the control's supertip text.
 */
using System;

namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportGetSupertip: ISupportProperty
	{
		Func<string> GetSupertip { get; set; }
	}
}
