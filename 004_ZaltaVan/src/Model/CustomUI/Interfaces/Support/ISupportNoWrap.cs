/*
 * Exposes a read-only NoWrap flag for the control.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportNoWrap: ISupportProperty
	{
		bool NoWrap { get; }
	}
}
