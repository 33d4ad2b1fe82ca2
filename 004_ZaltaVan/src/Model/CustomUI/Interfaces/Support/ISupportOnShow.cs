/*
 * Holds the name of the show callback as a string.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportOnShow: ISupportProperty
	{
		string OnShow { get; set; }
	}
}
