/*
 * Holds a callback that returns the control's screentip text.
 */
using System;

namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportGetScreentip: ISupportProperty
	{
		Func<string> GetScreentip { get; set; }
	}
}
