using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.Model.CustomUI.Interfaces
{
	/// <summary>
	/// Provides an associated action for controls which implemented this interface.
	/// </summary>
	public interface IControlAction
	{
		/// <summary>
		/// Action run for this control.
		/// </summary>
		IPuAction PuAction { get; }
	}
}
