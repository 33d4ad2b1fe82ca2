/*
 * Holds a predicate callback whose result decides the control's visibility.
 */
using System;

namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportGetVisible: ISupportProperty
	{
		Func<bool> GetVisible { get; set; }
	}
}
