/*
 * Holds a settable IsDefinitive flag for the control.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportIsDefinitive: ISupportProperty
	{
		bool IsDefinitive { get; set; }
	}
}
