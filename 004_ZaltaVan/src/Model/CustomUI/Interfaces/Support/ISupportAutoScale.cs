/*
 * Holds a settable auto-scale flag for the control.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportAutoScale: ISupportProperty
	{
		bool AutoScale { get; set; }
	}
}
