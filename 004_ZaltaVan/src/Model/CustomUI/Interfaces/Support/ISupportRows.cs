/*
 * Holds a settable row count for the control.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportRows: ISupportProperty
	{
		int Rows { get; set; }
	}
}
