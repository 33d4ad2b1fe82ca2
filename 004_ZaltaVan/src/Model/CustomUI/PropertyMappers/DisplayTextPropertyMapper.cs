/*
 * Appends a control's display-text properties (helper text, title, keytip) to the collection, one
 * for each support interface the control implements, checked independently and in that order.
 */
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.CustomUI.Properties;

namespace ZaltaVan.Model.CustomUI.PropertyMappers
{
	internal class DisplayTextPropertyMapper : IPropertyMapper
	{
		public void Map(ControlBase control, ControlPropertyCollection properties)
		{
			var supportHelpText = control as ISupportHelperText;
			if (supportHelpText != null)
			{
				properties.Add(new HelperTextProperty(supportHelpText.HelperText));
			}

			var supportTitle = control as ISupportTitle;
			if (supportTitle != null)
			{
				properties.Add(new TitleProperty(supportTitle.Title));
			}

			var supportKeytip = control as ISupportKeytip;
			if (supportKeytip != null)
			{
				properties.Add(new KeytipProperty(supportKeytip.Keytip));
			}
		}
	}
}
