/*
 * Holds the control's Id string together with the IsIdMso flag.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportId: ISupportProperty
	{
		string Id { get; set; }
		bool IsIdMso { get; set; }
	}
}
