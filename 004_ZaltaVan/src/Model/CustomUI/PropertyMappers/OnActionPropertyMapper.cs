/*
 * Copies the control's OnAction string into an onAction property when the control implements
 * ISupportOnAction; the value is passed through with no empty check.
 */
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.CustomUI.Properties;

namespace ZaltaVan.Model.CustomUI.PropertyMappers
{
    internal class OnActionPropertyMapper : IPropertyMapper
    {
        public void Map(ControlBase control, ControlPropertyCollection properties)
        {
            if (control is ISupportOnAction onActionSupport)
                properties.Add(new OnActionProperty(onActionSupport.OnAction));
        }
    }
}
