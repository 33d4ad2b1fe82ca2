/*
 * Adds onShow and onHide properties from the control's OnShow and OnHide strings, each only when
 * the control implements the matching interface; the two checks are independent.
 */
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.CustomUI.Properties;

namespace ZaltaVan.Model.CustomUI.PropertyMappers
{
    internal class VisibilityCallbackPropertyMapper : IPropertyMapper
    {
        public void Map(ControlBase control, ControlPropertyCollection properties)
        {
            if (control is ISupportOnShow onShowSupport)
                properties.Add(new OnShowProperty(onShowSupport.OnShow));

            if (control is ISupportOnHide onHideSupport)
                properties.Add(new OnHideProperty(onHideSupport.OnHide));
        }
    }
}
