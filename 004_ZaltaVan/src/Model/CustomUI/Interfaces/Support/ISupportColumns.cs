/*
 * Holds a settable column count for the control.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportColumns: ISupportProperty
	{
		int Columns { get; set; }
	}
}
