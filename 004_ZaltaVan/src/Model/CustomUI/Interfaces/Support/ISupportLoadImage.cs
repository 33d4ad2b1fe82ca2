/*
 * Holds the name of the load-image callback as a string.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportLoadImage: ISupportProperty
	{
		string LoadImage { get; set; }
	}
}
