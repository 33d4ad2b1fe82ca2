/*
 * Exposes a fixed Alignment value for the control's alignment setting.
 */
using ZaltaVan.Model.CustomUI.Enums;

namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportAlign: ISupportProperty
	{
		Alignment AlignmentValue { get; }
	}
}
