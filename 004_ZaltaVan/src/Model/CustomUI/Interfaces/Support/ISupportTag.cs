/*
 * Holds a free-form Tag string attached to the control.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportTag : ISupportProperty
	{
		string Tag { get; set; }
	}
}
