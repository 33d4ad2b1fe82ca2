/*
 * Holds the control's Title string.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportTitle: ISupportProperty
	{
		string Title { get; set; }
	}
}
