/*
 * Holds the InsertAfterMso value; this interface is internal, unlike most of its siblings.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	internal interface ISupportInsertAfterMso: ISupportProperty
	{
		string InsertAfterMso { get; set; }
	}
}
