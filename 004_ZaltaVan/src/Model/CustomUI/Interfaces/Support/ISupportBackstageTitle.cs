namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	/// <summary>
	/// Marks a control whose Title is shown in the backstage.
	/// </summary>
	public interface ISupportBackstageTitle: ISupportProperty
	{
	}
}
