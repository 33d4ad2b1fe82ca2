/*
 * Turns a control's layout capabilities into property objects. Map tests the control against each
 * support interface in turn. For every interface it implements, Map appends a property wrapping
 * the matching value to the supplied collection. The checks are independent, so one control can
 * add none, some or all of these properties, always in the order written here. A control
 * implementing none of the interfaces leaves the collection unchanged.
 */
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.CustomUI.Properties;

namespace ZaltaVan.Model.CustomUI.PropertyMappers
{
	internal class ContainerLayoutPropertyMapper : IPropertyMapper
	{
		public void Map(ControlBase control, ControlPropertyCollection properties)
		{
			var supportAlign = control as ISupportAlign;
			if (supportAlign != null)
			{
				properties.Add(new AlignProperty(supportAlign.AlignmentValue));
			}

			var supportAlignLabel = control as ISupportAlignLabel;
			if (supportAlignLabel != null)
			{
				properties.Add(new AlignLabelProperty(supportAlignLabel.AlignmentValue));
			}

			var supportExpand = control as ISupportExpand;
			if (supportExpand != null)
			{
				properties.Add(new ExpandProperty(supportExpand.ExpandValue));
			}

			var supportTaskSizes = control as ISupportTaskSizes;
			if (supportTaskSizes != null)
			{
				properties.Add(new TaskSizesProperty(supportTaskSizes.TaskSizeValue));
			}

			var supportLayoutChildren = control as ISupportLayoutChildren;
			if (supportLayoutChildren != null)
			{
				properties.Add(new LayoutChildrenProperty(supportLayoutChildren.LayoutChildrenValue));
			}

			var supportFirstColumnMaxWidth = control as ISupportFirstColumnMaxWidth;
			// A width of zero or less counts as unset and adds nothing; for example a
			// FirstColumnMaxWidth of 0 is skipped, while 200 adds a property carrying 200.
			if (supportFirstColumnMaxWidth != null && supportFirstColumnMaxWidth.FirstColumnMaxWidth > 0)
			{
				properties.Add(new FirstColumnMaxWidthProperty(supportFirstColumnMaxWidth.FirstColumnMaxWidth));
			}

			var supportFirstColumnMinWidth = control as ISupportFirstColumnMinWidth;
			// Same rule as the maximum width: only a positive minimum width is added.
			if (supportFirstColumnMinWidth != null && supportFirstColumnMinWidth.FirstColumnMinWidth > 0)
			{
				properties.Add(new FirstColumnMinWidthProperty(supportFirstColumnMinWidth.FirstColumnMinWidth));
			}

			var supportStyle = control as ISupportStyle;
			if (supportStyle != null)
			{
				properties.Add(new StyleProperty(supportStyle.StyleValue));
			}

			var supportNoWrap = control as ISupportNoWrap;
			if (supportNoWrap != null)
			{
				properties.Add(new NoWrapProperty(supportNoWrap.NoWrap));
			}

			var supportColumnWidthPercent = control as ISupportColumnWidthPercent;
			if (supportColumnWidthPercent != null)
			{
				properties.Add(new ColumnWidthPercentProperty(supportColumnWidthPercent.ColumnWidthPercent));
			}
		}
	}
}
