/*
 * Root customUI element: sets Name to "customUI" and holds the namespace, onLoad and loadImage
 * values as plain strings, with child controls inherited from ControlContainer.
 */
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI
{
  public class CustomUi : ControlContainer, ISupportXmlns, ISupportProperty, ISupportOnLoad, ISupportLoadImage
  {
    public const string NAME = "customUI";
    public CustomUi()
    {
      Name = NAME;
    }

    public string LoadImage { get; set; }

    public string OnLoad { get; set; }

    public string Xmlns { get; set; }
    public string XmlnsCustom { get; set; }
  }
}
