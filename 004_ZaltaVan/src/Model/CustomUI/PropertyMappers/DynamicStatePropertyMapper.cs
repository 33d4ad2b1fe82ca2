/*
 * Adds callback properties for dynamic state, each set to a fixed handler name rather than a value
 * read from the control, whenever the control implements the matching interface; Visible is the
 * one value read from the control.
 */
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.CustomUI.Properties;

namespace ZaltaVan.Model.CustomUI.PropertyMappers
{
    internal class DynamicStatePropertyMapper : IPropertyMapper
    {
        public void Map(ControlBase control, ControlPropertyCollection properties)
        {
            if (control is ISupportGetEnabled)
                properties.Add(new GetEnabledProperty("GetEnabled"));

            if (control is ISupportGetDescription)
                properties.Add(new GetDescriptionProperty("GetDescription"));

            if (control is ISupportGetContent)
                properties.Add(new GetContentProperty("GetContent"));

            // The interface is ISupportIsPressed but the property is getPressed, with the handler
            // name IsPressed.
            if (control is ISupportIsPressed)
                properties.Add(new GetPressedProperty("IsPressed"));

            if (control is ISupportGetVisible)
                properties.Add(new GetVisibleProperty("GetVisible"));
            // Independent of the getVisible check, so a control implementing both interfaces gets
            // both getVisible and visible.
            if (control is ISupportVisible visibleProperty)
                properties.Add(new VisibleProperty(visibleProperty.Visible.ToString().ToLower()));
            if (control is ISupportGetSize)
                properties.Add(new GetSizeProperty("GetSize"));
        }
    }
}
