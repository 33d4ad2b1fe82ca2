/*
 * Exposes the first column's maximum width as an integer.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportFirstColumnMaxWidth: ISupportProperty
	{
		int FirstColumnMaxWidth { get; }
	}
}
