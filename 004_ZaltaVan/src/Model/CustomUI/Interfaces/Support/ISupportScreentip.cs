/*
 * Holds the control's static screentip string.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportScreentip: ISupportProperty
	{
		string Screentip { get; set; }
	}
}
