/*
 * Holds two namespace strings, Xmlns and XmlnsCustom, for the UI root.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportXmlns: ISupportProperty
	{
		string Xmlns { get; set; }
		string XmlnsCustom { get; set; }
	}
}
