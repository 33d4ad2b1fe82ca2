/*
 * Holds the control's Image string together with the IsImageMso flag.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportImage: ISupportProperty
	{
		string Image { get; set; }
		bool IsImageMso { get; set; }
	}
}
