/*
 * Holds a fixed item width, set as an integer rather than through a callback.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportItemWidth: ISupportProperty
	{
		int ItemWidth { get; set; }
	}
}
