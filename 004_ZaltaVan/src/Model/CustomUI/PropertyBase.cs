/*
 * Base for one XML attribute. Subclasses supply Name, and GetXml renders DisplayValue as '
 * name="value"' with a leading space, or as an empty string when the value is null or empty.
 */
using ZaltaVan.Model.CustomUI.Interfaces;

namespace ZaltaVan.Model.CustomUI
{
  public abstract class PropertyBase
  {
    public abstract string Name { get; }

    public object Value { get; set; }

    public virtual string DisplayValue => Value as string;

    public string GetXml()
    {
      if (!string.IsNullOrEmpty(DisplayValue))
      {
        // Double quotes are removed rather than escaped, then &, < and > become entities. & is
        // replaced first so the added entities are not escaped again. Example: a"b<c gives
        // ab&lt;c.
        return
          " " + this.Name + "=" + "\"" + DisplayValue.Replace("\"", string.Empty).Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;") + @"""";
      }

      return string.Empty;
    }
  }
}
