/*
 * Acts as the add-in's service provider and keeps one dependency-injection scope per document
 * identifier. The constructor registers every service and builds the root provider; singletons are
 * shared by all documents, while scoped services get a fresh instance in each document's scope.
 * The IDocumentStateListener methods create, re-key and dispose scopes in a dictionary keyed by
 * the id they receive. The public GetService asks the scope identifier for the current id, lets it
 * add a scope, and then resolves the service there, throwing when either the scope or the service
 * is missing.
 */
using ZaltaVan.Model.Office;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.Model;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.Versions.PU;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.Model.Installer;
using ZaltaVan.Model.DownloadFiles;
using ZaltaVan.Model.Download;
using PuCommon.Model.Versions.Office.PU;
using PuCommon.Model.Email;
using ZaltaVan.Model.UserSettings;
using CalreNix.Model.Factories;
using CalreNix.Model.Helpers;
using CalreNix.Model.Interfaces;
using CalreNix.Model.Interfaces.Services;
using CalreNix.Model.UserSettings;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Media.Animation;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Extensions.DependencyInjection;
using ZaltaVan.Model.CustomUI.Interfaces;
using PuCommon.Model.Actions;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;

namespace CalreNix.Model.Services
{
    internal sealed class WordServicesProviderManager : IPuServiceProvider, IDocumentStateListener
    {
        private readonly IServiceProvider _serviceProvider;
        /// <summary>
        /// Maps each document id to its scope; DocumentOpened adds an entry, DocumentClosed removes
        /// it, and DocumentIdChanged moves it to a new key.
        /// </summary>
        private readonly Dictionary<string, IServiceScope> _serviceScopeDictionary;
        private readonly IServiceProviderScopeIdentifier _scopeIdentifier;

        private bool _disposedValue;

        public WordServicesProviderManager(IServiceProviderScopeIdentifier scopeIdentifier,IApplicationWord applicationWord,IPuActionRegister actionRegister, IPuActionProvider actionProvider, ICustomUiUpdater customUiUpdater, IOfficeSynchronization officeSynchronization)
        {
            _scopeIdentifier = scopeIdentifier;
            IServiceCollection serviceCollection = new ServiceCollection();
            // The scoped factories capture this manager, so the services they create call back
            // into it for their own lookups.
            serviceCollection.AddScoped<ITaskPaneManagerService>((_) => new TaskPaneManagerService(this, new WordTaskPaneManagerFactory(), customUiUpdater));
            serviceCollection.AddScoped<IMapService>((_) => new MapServiceWord(this, new WordMapHelperFactory(),customUiUpdater));
            serviceCollection.AddScoped<IWordInserterService>((_) => new WordInserterService(this, new WordInserterFactory()));
            // Each document scope gets its own Messenger, so the messenger resolved for one
            // document is a different object from another document's.
            serviceCollection.AddScoped<IMessenger>((c) => new Messenger());
            // One ApplicationWord is created here and registered under two interfaces below, so
            // both resolve to this same object in every scope.
            ApplicationWord applicationWordImpl = new ApplicationWord(this, applicationWord,customUiUpdater, officeSynchronization);
            serviceCollection.AddSingleton<IApplicationWordProvider>(applicationWordImpl);
            serviceCollection.AddSingleton<IPuOfficeApplication>(applicationWordImpl);
            // These factories return the captured constructor arguments, so although they are
            // registered as scoped, every scope gets the same object.
            serviceCollection.AddScoped<IPuActionRegister>((_) => actionRegister);
            serviceCollection.AddScoped<IPuActionProvider>((_) => actionProvider);
            // UndoService is read from applicationWord when a scope first resolves the service,
            // not at registration time.
            serviceCollection.AddScoped<IOfficeUndoService>(_ => applicationWord.UndoService);
            serviceCollection.AddSingleton<INotificationManager>(new PuNotificationManager());

            // Registered under two interfaces below, so both settings lookups return this one
            // object.
            UserSettingsManagerWord userSettingsManagerWord = new UserSettingsManagerWord();
            serviceCollection.AddSingleton<IUserSettingsManagerWord>(userSettingsManagerWord);
            serviceCollection.AddSingleton<IUserSettingsManager>(userSettingsManagerWord);
            serviceCollection.AddSingleton<IUserSettingsManagerPu>(UserSettingsManagerPu.Instance);
            serviceCollection.AddSingleton<IShortcutSettingsRegister>(new ShortcutSettingsRegister("word.", OfficeGlobals.Instance.ShortcutSettingsFile));
            // What the licence and the custom UI are initialized with.
            serviceCollection.AddSingleton<IVersionManager, VersionManager>();
            serviceCollection.AddSingleton<IOfficeVersionManager, OfficeVersionManager>();
            serviceCollection.AddSingleton<IInstallationService, InstallationService>();
            serviceCollection.AddSingleton<IDownloadFilesService, DownloadFilesService>();
            // What the library pane lists (as PowerPoint registers them): the shared libraries (the extensions below).
            serviceCollection.AddSingleton<ZaltaVan.Model.SharedLibraries.Services.ISharedLibrariesService, ZaltaVan.Model.SharedLibraries.PuSharedLibrariesServices>();
            serviceCollection.AddSingleton<IScopedMessengerProvider>(_ => new ScopedMessengerProvider(this));
            serviceCollection.AddSingleton<IEmailService, EmailService>();
            // What the library inserter and the maps read (as PowerPoint registers them): the Word theme colours.
            serviceCollection.AddSingleton<PuOfficeComWrapper.Office.IOfficeColorManager>(_ => ConstantsWord.Instance.ColorHelper);
            serviceCollection.AddScoped<IOfficeColorProvider, OfficeColorProvider>();
            serviceCollection.AddSingleton<IEmailActions, EmailActions>();
            // What the settings window reads (as PowerPoint registers them).
            serviceCollection.AddSingleton<ZaltaVan.Model.Library.ILibraryFolders>(_ => OfficeGlobals.Instance);
            serviceCollection.AddSingleton<ZaltaVan.Model.Library.IExtensionsLoaderService, ZaltaVan.Model.Library.ExtensionsLoaderService>();
            serviceCollection.AddSingleton<ZaltaVan.Model.Library.IExtensionManagerService, ZaltaVan.Model.Library.ExtensionManagerService>();
            // The templates manager is passed as a lambda, so ServerManager is queried only when
            // StartScreenService invokes it, not when the service is built.
            serviceCollection.AddSingleton<ZaltaVan.Model.FileTemplates.IStartScreenService>(s => new ZaltaVan.Model.FileTemplates.StartScreenService(s.GetService<IUserSettingsManager>(), s.GetService<IPuOfficeApplication>(), () => ServerManager.Instance.GetFileTemplatesManager()));

            // All registrations must come before this line, because the built provider does not
            // see later changes to the collection.
            _serviceProvider = serviceCollection.BuildServiceProvider();
            _serviceScopeDictionary = new Dictionary<string, IServiceScope>();
        }


        void IDocumentStateListener.DocumentOpened(string documentId)
        {
            // An id that already has a scope keeps it, which matters because GetService calls this
            // method on every lookup.
            if (!_serviceScopeDictionary.ContainsKey(documentId))
            {
                _serviceScopeDictionary.Add(documentId, _serviceProvider.CreateScope());
            }
        }

        void IDocumentStateListener.DocumentClosed(string documentId)
        {
            if (!_serviceScopeDictionary.TryGetValue(documentId, out var scopedProvider))
            {
                return;
            }
            // Disposing the scope also disposes the disposable services it created, so a closed
            // document's scoped services are released before its entry is removed.
            scopedProvider.Dispose();
            _serviceScopeDictionary.Remove(documentId);
        }

        void IDocumentStateListener.DocumentIdChanged(string oldId, string newId)
        {
            if (!_serviceScopeDictionary.ContainsKey(oldId))
            {
                return;
            }
            // The same scope object moves to the new key, so scoped services survive the rename:
            // "A" renamed to "B" leaves one entry "B" holding A's scope. Add throws
            // ArgumentException when newId already has a scope, and oldId then stays in place.
            _serviceScopeDictionary.Add(newId, _serviceScopeDictionary[oldId]);
            _serviceScopeDictionary.Remove(oldId);
        }

        public T? GetService<T>() where T : class
        {
            // Example: with no active document the identifier returns its fallback, so all such
            // calls resolve from one shared scope.
            var currentScope = _scopeIdentifier.GetCurrentScopeIdentifier();
            if (_scopeIdentifier.MustCreateNewScope(currentScope))
            {
                (this as IDocumentStateListener).DocumentOpened(currentScope);
            }
            if (!_serviceScopeDictionary.TryGetValue(currentScope, out var scope))
            {
                // Reached when the identifier asks for no new scope and none exists yet for the
                // current id.
                throw new InvalidOperationException(Translations.NO_SERVICE_FOR_ACTIVE_DOCUMENT);
            }
            return GetService<T>(scope);
        }

        /// <summary>
        /// Unlike the public overload, an unknown id returns null instead of throwing, and no scope
        /// is created; a known scope still throws when the service is not registered.
        /// </summary>
        T? IPuServiceProvider.GetService<T>(string scopeIdentifier) where T : class
        {
            if (!_serviceScopeDictionary.TryGetValue(scopeIdentifier, out var scope))
            {
                return null;
            }
            return GetService<T>(scope);
        }

        private T GetService<T>(IServiceScope scope) where T : class
        {
            var service = scope.ServiceProvider.GetService<T>();
            // A service that is not registered becomes an InvalidOperationException naming the
            // type, so this path never returns null.
            return service ?? throw new InvalidOperationException(string.Format(Translations.SERVICE_NOT_FOUND_FOR_ACTIVE_DOCUMENT, typeof(T).Name));
        }

        public void Dispose()
        {
            // The flag turns a second call into a no-op, so each scope is disposed only once.
            if (_disposedValue)
            {
                return;
            }

            foreach (var scopedService in _serviceScopeDictionary.Values)
            {
                scopedService.Dispose();
            }

            _disposedValue = true;
        }
    }
}
