/*
 * Exposes a fixed Style value for the control.
 */
using ZaltaVan.Model.CustomUI.Enums;

namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportStyle: ISupportProperty
	{
		Style StyleValue { get; }
	}
}
