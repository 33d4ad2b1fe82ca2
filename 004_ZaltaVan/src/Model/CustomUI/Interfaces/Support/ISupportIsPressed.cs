/*
 * Holds a predicate callback whose result is the pressed state.
 */
using System;

namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportIsPressed: ISupportProperty
	{
		Func<bool> IsPressed { get; set; }
	}
}
