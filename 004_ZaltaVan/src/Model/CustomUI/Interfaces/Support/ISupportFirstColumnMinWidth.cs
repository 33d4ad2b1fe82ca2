/*
 * Exposes the first column's minimum width as an integer.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportFirstColumnMinWidth: ISupportProperty
	{
		int FirstColumnMinWidth { get; }
	}
}
