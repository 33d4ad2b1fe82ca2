/*
 * Resolves only IPuActionRegister, returning a new DesignTimePuActionRegister. Every other type
 * yields null, and the scoped overload throws.
 */
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.ViewModels.DesignTime
{
	public class DesignTimeServiceProvider : IPuServiceProvider
	{
		public T GetService<T>() where T: class
		{
			// Exact type match. Asking for DesignTimePuActionRegister itself, or any other type,
			// returns null.
			if (typeof(T) == typeof(IPuActionRegister))
			{
				// Creates a new instance on each call. Because the register stores nothing,
				// separate instances behave the same.
				return new DesignTimePuActionRegister() as T;
			}
			return null;
		}

		public T GetService<T>(string scopeIdentifier)  where T: class
		{
			throw new System.NotImplementedException();
		}
	}
}
