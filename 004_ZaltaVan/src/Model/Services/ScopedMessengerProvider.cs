/*
 * Hands out an IMessenger by asking the injected service provider each time GetForCurrentDocument
 * is called. Which instance comes back depends entirely on how that provider resolves IMessenger,
 * because nothing is cached here.
 */
using GalaSoft.MvvmLight.Messaging;
using PuCommon.Model.Contracts;
using ZaltaVan.Model.Interfaces.Services;

namespace ZaltaVan.Model.Services
{
    public sealed class ScopedMessengerProvider : IScopedMessengerProvider
    {
        private readonly IPuServiceProvider _serviceProvider;

        public ScopedMessengerProvider(IPuServiceProvider serviceProvider)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(serviceProvider, nameof(serviceProvider)));

            _serviceProvider = serviceProvider;
        }

        public IMessenger GetForCurrentDocument()
        {
            return _serviceProvider.GetService<IMessenger>();
        }
    }
}
