namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	/// <summary>
	/// Marks a control whose Title is shown in the ribbon.
	/// </summary>
	public interface ISupportRibbonTitle: ISupportProperty
	{
	}
}
