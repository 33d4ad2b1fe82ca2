/*
 * Holds the name of the load callback as a string.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportOnLoad: ISupportProperty
	{
		string OnLoad { get; set; }
	}
}
