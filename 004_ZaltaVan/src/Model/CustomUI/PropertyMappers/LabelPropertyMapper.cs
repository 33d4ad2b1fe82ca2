/*
 * Chooses between the static and callback forms of label, screentip and supertip according to the
 * control's IsIdMso flag. Every branch needs ISupportId, so a control without it gets none of
 * these properties. IsIdMso controls get static values, and the others get callback names.
 */
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.CustomUI.Properties;

namespace ZaltaVan.Model.CustomUI.PropertyMappers
{
    internal class LabelPropertyMapper : IPropertyMapper
    {
        public void Map(ControlBase control, ControlPropertyCollection properties)
        {
            // The as-cast yields null for controls without ISupportId, and every check below tests
            // for that null.
            ISupportId controlIdSupport = control as ISupportId;
            // The static label is added for IsIdMso controls, or for other controls lacking
            // ISupportGetLabel; a non-Mso control with both interfaces gets getLabel only.
            if (control is ISupportLabel labelSupport)
                if (controlIdSupport != null && (controlIdSupport.IsIdMso || !(control is ISupportGetLabel)))
                    properties.Add(new LabelProperty(labelSupport.Label));
            if (control is ISupportGetLabel getLabelSupport && controlIdSupport != null)
                if (!controlIdSupport.IsIdMso)
                    properties.Add(new GetLabelProperty("GetLabel"));
            // Skipped when GetScreentip() returns null or empty, so such a non-Mso control gets no
            // screentip at all; supertip follows the same rule.
            if (control is ISupportGetScreentip screentipSupport
                && !string.IsNullOrEmpty(screentipSupport.GetScreentip())
                && controlIdSupport != null)
                if (!controlIdSupport.IsIdMso)
                    properties.Add(new GetScreentipProperty("GetScreentip"));
            if (control is ISupportScreentip screentipStaticSupport
                && controlIdSupport != null)
                if (controlIdSupport.IsIdMso)
                    properties.Add(new ScreentipProperty(screentipStaticSupport.Screentip));

            if (control is ISupportGetSupertip supertipSupport
                && !string.IsNullOrEmpty(supertipSupport.GetSupertip())
                && controlIdSupport != null)
                if (!controlIdSupport.IsIdMso)
                    properties.Add(new GetSupertipProperty("GetSupertip"));
            if (control is ISupportSupertip supertipStaticSupport
                && controlIdSupport != null)
                if (controlIdSupport.IsIdMso)
                    properties.Add(new SupertipProperty(supertipStaticSupport.Supertip));
        }
    }
}
