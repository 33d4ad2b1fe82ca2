/*
 * Serialized themes, carrying only a set of master slides.
 */
namespace ZaltaVan.Model.Serialization.Themes
{
	public class SerializedThemes
	{
		public SerializedMasterSlides MasterSlides { get; set; }
	}
}
