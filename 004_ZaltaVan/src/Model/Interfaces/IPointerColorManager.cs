/*
 * Gets and sets the pointer colour as a string.
 */
namespace ZaltaVan.Model.Interfaces
{
	public interface IPointerColorManager
	{
		string PointerColor { get; set; }
	}
}
