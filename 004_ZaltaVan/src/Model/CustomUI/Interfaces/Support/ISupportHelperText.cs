/*
 * Holds a settable helper text string for the control.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportHelperText: ISupportProperty
	{
		string HelperText { get; set; }
	}
}
