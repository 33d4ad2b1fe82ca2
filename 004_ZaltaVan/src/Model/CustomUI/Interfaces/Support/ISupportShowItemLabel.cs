/*
 * Holds a flag saying whether item labels are shown.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportShowItemLabel: ISupportProperty
	{
		bool ShowItemLabel { get; set; }
	}
}
