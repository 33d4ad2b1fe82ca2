/*
 * Keeps one dependency-injection scope per presentation, so each open presentation gets its own
 * instances of the agenda, task pane, map, inserter and contextual shape services. The
 * presentation open, close and id-change callbacks create, dispose or re-key the scopes held in a
 * dictionary. GetService asks the scope identifier for the current key, may open a scope for it,
 * and resolves the requested service from that key's scope. Dispose releases every scope still
 * held.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using SydaRel.Model.Factories;
using SydaRel.Model.Interfaces;
using SydaRel.Model.Interfaces.Services;
using PuCommon.Properties;

namespace SydaRel.Model.Services
{
    internal sealed class ServicesProviderManager : IServiceProviderPpt, IPresentationStateListener, IDisposable
    {
        private readonly IServiceProvider _serviceProvider;
        /// <summary>
        /// Maps a presentation id to its scope, so scoped services resolve to the same instance for
        /// one presentation and to separate instances for different presentations.
        /// </summary>
        private readonly Dictionary<string, IServiceScope> _serviceScopeDictionary;
        private readonly IServiceProviderScopeIdentifier _scopeIdentifier;
        private bool _disposedValue;

        public ServicesProviderManager(IServiceProviderScopeIdentifier scopeIdentifier)
        {
            _scopeIdentifier = scopeIdentifier;

            var services = new ServiceCollection();

            services.AddScoped<IAgendaService, AgendaServicePpt>();
            // These factory lambdas pass the manager itself to each service, so services can
            // resolve other services for the active presentation through GetService.
            services.AddScoped<ITaskPaneManagerService>(_ => new TaskPaneManagerServicePpt(this, new PptTaskPaneManagerFactory()));
            services.AddScoped<IMapService>(_ => new MapServicePpt(this, new PptMapHelperFactory()));
            services.AddScoped<IOfficeInserterService>(_ => new OfficeInserterServicePpt(this, new PptOfficeInserterFactory()));
            services.AddScoped<IContextualShapesManagerService>(_ => new ContextualShapesManagerServicePpt(this, new PptContextualShapesManagerFactory()));

            _serviceProvider = services.BuildServiceProvider();
            _serviceScopeDictionary = new Dictionary<string, IServiceScope>();
        }

        void IPresentationStateListener.PresentationOpened(string presentationId)
        {
            // Opening an id that already has a scope does nothing, so the existing scope and its
            // service instances are kept.
            if (_serviceScopeDictionary.ContainsKey(presentationId) == false)
            {
                _serviceScopeDictionary.Add(presentationId, _serviceProvider.CreateScope());
            }
        }

        void IPresentationStateListener.PresentationClosed(string presentationId)
        {
            // Closing an unknown id is ignored; a known id has its scope disposed, which disposes
            // the scoped services it created, before the entry is removed.
            if (_serviceScopeDictionary.ContainsKey(presentationId) == false)
            { 
                return;
            }

            _serviceScopeDictionary[presentationId].Dispose();
            _serviceScopeDictionary.Remove(presentationId);
        }

        void IPresentationStateListener.PresentationIdChanged(string oldId, string newId)
        {
            if (_serviceScopeDictionary.ContainsKey(oldId) == false)
            {
                return;
            }
            // The scope is added under the new id before the old entry is removed; if the new id
            // already exists, Add throws and the old id keeps its scope.
            _serviceScopeDictionary.Add(newId, _serviceScopeDictionary[oldId]);
            _serviceScopeDictionary.Remove(oldId);
        }

        T IServiceProviderPpt.GetService<T>()
        {
            var scopeIdentifier = _scopeIdentifier.GetCurrentScopeIdentifier();

            // When the identifier asks for it, a scope is opened for the current key; an existing
            // one is reused.
            if (_scopeIdentifier.MustCreateNewScope(scopeIdentifier))
            {
                ((IPresentationStateListener)this).PresentationOpened(scopeIdentifier);
            }

            // Without a scope, for example because the presentation was never opened or was
            // already closed, no service can be resolved.
            if (_serviceScopeDictionary.ContainsKey(scopeIdentifier) == false)
            {
                throw new InvalidOperationException(Translations.NO_SERVICE_FOR_ACTIVE_DOCUMENT);
            }

            var service = _serviceScopeDictionary[scopeIdentifier].ServiceProvider.GetService<T>();

            if (service == null)
            {
                throw new InvalidOperationException(string.Format(Translations.SERVICE_NOT_FOUND_FOR_ACTIVE_DOCUMENT, typeof(T).Name));
            }
            
            return service;
        }

        void Dispose(bool disposing)
        {
            // The flag makes later calls do nothing, so each scope is disposed at most once.
            if (!_disposedValue)
            {
                if (disposing)
                {
                    foreach (var scope in _serviceScopeDictionary.Values)
                    {
                        scope.Dispose();
                    }
                }
                
                _disposedValue = true;
            }
        }
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
