/*
 * Holds a callback that returns the control's label text.
 */
using System;

namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportGetLabel: ISupportProperty
	{
		Func<string> GetLabel { get; set; }
	}
}
