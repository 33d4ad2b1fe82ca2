/*
 * Exposes a fixed TaskSizes value for the control.
 */
using ZaltaVan.Model.CustomUI.Enums;

namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportTaskSizes: ISupportProperty
	{
		TaskSizes TaskSizeValue { get; }
	}
}
