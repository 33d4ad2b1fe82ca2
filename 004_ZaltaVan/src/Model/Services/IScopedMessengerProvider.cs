/*
 * Returns the messenger scoped to the current document.
 */
using GalaSoft.MvvmLight.Messaging;

namespace ZaltaVan.Model.Services
{
    public interface IScopedMessengerProvider
    {
        IMessenger GetForCurrentDocument();
    }
}
