/*
 * Holds the name of the action callback as a string.
 */
namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	public interface ISupportOnAction: ISupportProperty
	{
		string OnAction { get; set; }
	}
}
