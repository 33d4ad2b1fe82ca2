/*
 * Holds a fixed item height, set as an integer rather than through a callback.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportItemHeight : ISupportProperty
	{
		int ItemHeight { get; set; }
	}
}
