/*
 * Holds the control's static supertip string.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportSupertip: ISupportProperty
	{
		string Supertip { get; set; }
	}
}
