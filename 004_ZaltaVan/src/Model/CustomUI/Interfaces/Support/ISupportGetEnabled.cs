/*
 * Holds a predicate callback whose result decides whether the control is enabled.
 */
using System;

namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportGetEnabled: ISupportProperty
	{
		Func<bool> GetEnabled { get; set; }
	}
}
