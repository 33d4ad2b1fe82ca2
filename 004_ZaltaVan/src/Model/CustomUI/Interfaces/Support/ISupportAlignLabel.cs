/*
 * Exposes a fixed Alignment value that applies to the control's label.
 */
using ZaltaVan.Model.CustomUI.Enums;

namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportAlignLabel : ISupportProperty
	{
		Alignment AlignmentValue { get; }
	}
}
