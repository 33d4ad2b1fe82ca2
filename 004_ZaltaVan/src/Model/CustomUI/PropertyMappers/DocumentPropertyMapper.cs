/*
 * Copies document-level settings from a control into the property collection, with one check for
 * each support interface the control may implement. The checks are independent, so a control gets
 * one property per interface it implements, added in the order of the checks below; a control
 * implementing none of them adds nothing. Values pass straight to the property classes, and those
 * classes lowercase the booleans.
 */
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.CustomUI.Properties;

namespace ZaltaVan.Model.CustomUI.PropertyMappers
{
    internal class DocumentPropertyMapper : IPropertyMapper
    {
        public void Map(ControlBase control, ControlPropertyCollection properties)
        {
            if (control is ISupportXmlns xmlnsSupport)
            {
                // Both namespace properties come from the one interface, so this branch adds them
                // as a pair.
                properties.Add(new XmlnsProperty(xmlnsSupport.Xmlns));
                properties.Add(new XmlnsCustomProperty(xmlnsSupport.XmlnsCustom));
            }

            if (control is ISupportOnLoad onLoadSupport)
                properties.Add(new OnLoadProperty(onLoadSupport.OnLoad));

            if (control is ISupportLoadImage loadImageSupport)
                properties.Add(new LoadImageProperty(loadImageSupport.LoadImage));

            if (control is ISupportStartFromScratch startFromScratchSupport)
                properties.Add(new StartFromScratchProperty(startFromScratchSupport.StartFromScratch));

            // For example, an IsDefinitive of true is stored as the text "true" by
            // IsDefinitiveProperty.
            if (control is ISupportIsDefinitive defSupport)
                properties.Add(new IsDefinitiveProperty(defSupport.IsDefinitive));

            if (control is ISupportAutoScale isAutoScaleSupport)
                properties.Add(new AutoScaleProperty(isAutoScaleSupport.AutoScale));

            if (control is ISupportTag tagSupport)
                properties.Add(new TagProperty(tagSupport.Tag));

            if (control is ISupportInsertBeforeMso insertBeforeMsoSupportt)
                properties.Add(new InsertBeforeMsoProperty(insertBeforeMsoSupportt.InsertBeforeMso));

            if (control is ISupportInsertAfterMso insertAfterMsoSupport)
                properties.Add(new InsertAfterMsoProperty(insertAfterMsoSupport.InsertAfterMso));
        }
    }
}
