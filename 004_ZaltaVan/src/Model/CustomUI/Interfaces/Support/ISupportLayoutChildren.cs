/*
 * Exposes a fixed LayoutChildren value for the control's children.
 */
using ZaltaVan.Model.CustomUI.Enums;

namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportLayoutChildren: ISupportProperty
	{
		LayoutChildren LayoutChildrenValue { get; }
	}
}
