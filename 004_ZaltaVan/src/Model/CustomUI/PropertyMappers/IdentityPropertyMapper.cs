/*
 * Emits the control's identity as idMso when IsIdMso is true, otherwise as id; controls without
 * ISupportId get neither.
 */
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.CustomUI.Properties;

namespace ZaltaVan.Model.CustomUI.PropertyMappers
{
    internal class IdentityPropertyMapper : IPropertyMapper
    {
        public void Map(ControlBase control, ControlPropertyCollection properties)
        {
            if (control is not ISupportId idSupport) return;

            // Only one of the two is added on each call.
            if (idSupport.IsIdMso)
            {
                properties.Add(new IdMsoProperty(idSupport.Id));
            }
            else
            {
                properties.Add(new IdProperty(idSupport.Id));
            }
        }
    }
}
