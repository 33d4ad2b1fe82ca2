/*
 * Holds a static visibility flag, as opposed to the visibility callback.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportVisible: ISupportProperty
	{
		bool Visible { get; set; }
	}
}
