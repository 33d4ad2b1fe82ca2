using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.ViewModels.DesignTime
{
	/// <summary>
	/// Accepts and discards every registration and unregistration, and keeps no state.
	/// </summary>
	internal class DesignTimePuActionRegister : IPuActionRegister
	{
		public void RegisterAction(string id, IPuAction action)
		{
		}

		public void UnregisterAction(string id)
		{
		}
	}
}
