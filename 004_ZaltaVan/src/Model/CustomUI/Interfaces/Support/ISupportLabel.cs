/*
 * Holds the control's static label string, as opposed to a label callback.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportLabel: ISupportProperty
	{
		string Label { get; set; }
	}
}
