/*
 * Holds the InsertBeforeMso value that places the control in the ribbon.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportInsertBeforeMso: ISupportProperty
	{
		string InsertBeforeMso { get; set; }
	}
}
