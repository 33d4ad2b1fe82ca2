/*
 * Exposes a fixed Expand value for the control.
 */
using ZaltaVan.Model.CustomUI.Enums;

namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportExpand: ISupportProperty
	{
		Expand ExpandValue { get; }
	}
}
