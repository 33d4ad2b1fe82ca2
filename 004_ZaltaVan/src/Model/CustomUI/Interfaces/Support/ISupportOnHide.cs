namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	/// <summary>
	/// Holds the name of the hide callback as a string.
	/// </summary>
	public interface ISupportOnHide: ISupportProperty
	{
		string OnHide { get; set; }
	}
}
