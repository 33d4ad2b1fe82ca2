/*
 * Implements IMessenger with every method body empty. Registrations are not stored, sends reach no
 * recipient, and unregistering has nothing to remove. Code using this messenger never gets
 * callbacks and never sees an exception from it. Messages are simply dropped whatever their type
 * or token.
 */
using System;
using GalaSoft.MvvmLight.Messaging;

namespace ZaltaVan.ViewModels.DesignTime
{
	internal class DesignTimeMessenger : IMessenger
	{
		/// <summary>
		/// The action and the keepTargetAlive flag are discarded. No reference to the recipient is
		/// held.
		/// </summary>
		public void Register<TMessage>(object recipient, Action<TMessage> action, bool keepTargetAlive = false)
		{
		}

		public void Register<TMessage>(object recipient, object token, Action<TMessage> action, bool keepTargetAlive = false)
		{
		}

		public void Register<TMessage>(object recipient, object token, bool receiveDerivedMessagesToo, Action<TMessage> action, bool keepTargetAlive = false)
		{
		}

		public void Register<TMessage>(object recipient, bool receiveDerivedMessagesToo, Action<TMessage> action, bool keepTargetAlive = false)
		{
		}

		/// <summary>
		/// No actions are stored, so nothing is invoked and the message is dropped.
		/// </summary>
		public void Send<TMessage>(TMessage message)
		{
		}

		public void Send<TMessage, TTarget>(TMessage message)
		{
		}

		public void Send<TMessage>(TMessage message, object token)
		{
		}

		public void Unregister(object recipient)
		{
		}

		public void Unregister<TMessage>(object recipient)
		{
		}

		public void Unregister<TMessage>(object recipient, object token)
		{
		}

		public void Unregister<TMessage>(object recipient, Action<TMessage> action)
		{
		}

		public void Unregister<TMessage>(object recipient, object token, Action<TMessage> action)
		{
		}
	}
}
