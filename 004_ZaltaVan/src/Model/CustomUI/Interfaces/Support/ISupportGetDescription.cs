/*
 * Holds a callback that returns the control's description text.
 */
using System;

namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportGetDescription: ISupportProperty
	{
		Func<string> GetDescription { get; set; }
	}
}
