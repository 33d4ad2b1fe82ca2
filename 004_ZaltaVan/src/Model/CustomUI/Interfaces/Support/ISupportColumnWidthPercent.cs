/*
 * Supplies a column width percentage; unlike its siblings, it does not extend ISupportProperty.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportColumnWidthPercent
	{
		int ColumnWidthPercent { get; }
	}
}
