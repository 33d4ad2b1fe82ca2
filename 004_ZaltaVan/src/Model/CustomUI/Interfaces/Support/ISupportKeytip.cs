/*
 * Holds the control's keytip string.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportKeytip : ISupportProperty
	{
		string Keytip { get; set; }
	}
}
