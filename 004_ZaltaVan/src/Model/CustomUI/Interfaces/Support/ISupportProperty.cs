namespace ZaltaVan.Model.CustomUI.Interfaces.Support
{
	/// <summary>
	/// Base of every ISupport* interface: a control that carries custom UI properties, so it can be
	/// looked up by id and handed to the ribbon callbacks.
	/// </summary>
	public interface ISupportProperty
	{
	}
}
