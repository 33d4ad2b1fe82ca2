/*
 * Holds the StartFromScratch flag for the custom UI.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportStartFromScratch : ISupportProperty
	{
		bool StartFromScratch { get; set; }
	}
}
