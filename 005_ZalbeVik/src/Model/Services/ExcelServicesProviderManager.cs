/*
 * Keeps one dependency-injection scope per open document and resolves add-in services from the
 * scope of the current document. The constructor registers all services once in a root provider.
 * Scoped registrations give each document its own instances, while singletons are shared by all
 * documents. The document lifecycle calls create, rename and dispose the scopes held in the
 * dictionary. GetService gets the current key from the injected scope identifier and, when the
 * identifier requires it, opens a scope for that key first.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Extensions.DependencyInjection;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.Model.Office;
using ZalbeVik.Model.Helpers;
using ZaltaVan.Model.UserSettings;
using ZalbeVik.Model.ContextualWindows;
using ZalbeVik.Model.Factories;
using ZalbeVik.Model.Interfaces;
using ZalbeVik.Model.Interfaces.Services;
using ZalbeVik.Model.UserSettings;
using PuCommon.Model.Actions;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;

namespace ZalbeVik.Model.Services
{
    internal sealed class ExcelServicesProviderManager : IPuServiceProvider, IDocumentStateListener, IDisposable
    {
        private readonly IServiceProvider _serviceProvider;
        /// <summary>
        /// Maps a document id to its scope. The dictionary has no custom comparer, so keys are
        /// compared as ordinal, case-sensitive strings.
        /// </summary>
        private readonly Dictionary<string, IServiceScope> _serviceScopeDictionary;
        private readonly IServiceProviderScopeIdentifier _scopeIdentifier;
        private bool _disposedValue;

        public ExcelServicesProviderManager(IServiceProviderScopeIdentifier scopeIdentifier, IApplicationExcel applicationExcel, IPuActionRegister actionRegister, IPuActionProvider actionProvider, ICustomUiUpdater customUiUpdater, IOfficeSynchronization officeSynchronization)
        {
            _scopeIdentifier = scopeIdentifier;
            // Microsoft built-in DI https://docs.microsoft.com/en-us/aspnet/core/fundamentals/dependency-injection
            var serviceCollection = new ServiceCollection();
            // The scoped factories receive this manager rather than the scope's own provider. The
            // services they build can therefore look up further services per document through it.
            serviceCollection.AddScoped<ITaskPaneManagerService>(_ => new TaskPaneManagerService(this, new ExcelTaskPaneManagerFactory(), customUiUpdater));
            serviceCollection.AddScoped<IMapService>(_ => new MapServiceExcel(this, new ExcelMapHelperFactory(), customUiUpdater));
            serviceCollection.AddScoped<IExcelInserterService>(_ => new ExcelInserterService(this, new ExcelInserterFactory()));
            // One ApplicationExcel instance is registered under two interfaces, so both resolve to
            // the same object. The same is done for userSettingsManagerExcel below.
            var applicationExcelProvider = new ApplicationExcel(this, applicationExcel, customUiUpdater, officeSynchronization);
            serviceCollection.AddSingleton<IApplicationExcelProvider>(applicationExcelProvider);
            serviceCollection.AddSingleton<IPuOfficeApplication>(applicationExcelProvider);
            // Each factory returns the constructor argument, so every scope gets the same register
            // and provider even though the registration is scoped.
            serviceCollection.AddScoped(_ => actionRegister);
            serviceCollection.AddScoped(_ => actionProvider);
            // A new Messenger is created per scope, so each document has its own messenger.
            serviceCollection.AddScoped<IMessenger>(_ => new Messenger());
            serviceCollection.AddSingleton<INotificationManager>(new PuNotificationManager());
            var userSettingsManagerExcel = new UserSettingsManagerExcel();
            serviceCollection.AddSingleton<IUserSettingsManagerExcel>(userSettingsManagerExcel);
            serviceCollection.AddSingleton<IUserSettingsManager>(userSettingsManagerExcel);
            serviceCollection.AddSingleton<IUserSettingsManagerPu>(UserSettingsManagerPu.Instance);
            serviceCollection.AddSingleton<IShortcutSettingsRegister>(new ShortcutSettingsRegister("excel.", OfficeGlobals.Instance.ShortcutSettingsFile));
            // What the licence and the custom UI are initialized with.
            serviceCollection.AddSingleton<IVersionManager, ZaltaVan.Model.Versions.PU.VersionManager>();
            serviceCollection.AddSingleton<ZaltaVan.Model.Versions.Office.IOfficeVersionManager, ZaltaVan.Model.Versions.Office.OfficeVersionManager>();
            serviceCollection.AddSingleton<PuCommon.Model.Versions.Office.PU.IInstallationService, ZaltaVan.Model.Installer.InstallationService>();
            serviceCollection.AddSingleton<ZaltaVan.Model.Download.IDownloadFilesService, ZaltaVan.Model.DownloadFiles.DownloadFilesService>();
            // What the library pane lists (as PowerPoint registers them): the shared libraries (the extensions below).
            serviceCollection.AddSingleton<ZaltaVan.Model.SharedLibraries.Services.ISharedLibrariesService, ZaltaVan.Model.SharedLibraries.PuSharedLibrariesServices>();
            serviceCollection.AddSingleton<IScopedMessengerProvider>(_ => new ScopedMessengerProvider(this));
            serviceCollection.AddSingleton<PuCommon.Model.Email.IEmailService, PuCommon.Model.Email.EmailService>();
            // What the library inserter, the maps and the chart colours read (as PowerPoint and Word register them):
            // the workbook theme colours.
            serviceCollection.AddSingleton<PuOfficeComWrapper.Office.IOfficeColorManager>(_ => ConstantsExcel.Instance.ColorHelper);
            serviceCollection.AddScoped<IOfficeColorProvider, OfficeColorProvider>();
            serviceCollection.AddSingleton<IEmailActions, EmailActions>();
            // What the settings window reads (as PowerPoint registers them).
            serviceCollection.AddSingleton<ZaltaVan.Model.Library.ILibraryFolders>(_ => OfficeGlobals.Instance);
            serviceCollection.AddSingleton<ZaltaVan.Model.Library.IExtensionsLoaderService, ZaltaVan.Model.Library.ExtensionsLoaderService>();
            serviceCollection.AddSingleton<ZaltaVan.Model.Library.IExtensionManagerService, ZaltaVan.Model.Library.ExtensionManagerService>();
            // The file templates manager is supplied through a delegate. ServerManager.Instance is
            // therefore read only when the service invokes it, not when the registration is made.
            serviceCollection.AddSingleton<ZaltaVan.Model.FileTemplates.IStartScreenService>(s => new ZaltaVan.Model.FileTemplates.StartScreenService(s.GetService<IUserSettingsManager>(), s.GetService<IPuOfficeApplication>(), () => ServerManager.Instance.GetFileTemplatesManager()));
            // A single ContextualWindowManager is captured by both scoped factories below, so the
            // chart and ranges managers of every document share it.
            var contextualWindowManager = new ContextualWindowManager();
            serviceCollection.AddScoped<IChartContextualWindowManager>(_ => new ChartContextualWindowManager(this, contextualWindowManager));
            serviceCollection.AddScoped<IRangesContextualWindowManager>(_ => new RangesContextualWindowManager(this, contextualWindowManager));
            // The root provider is kept only to create scopes; no service is resolved from it
            // directly here.
            _serviceProvider = serviceCollection.BuildServiceProvider();
            _serviceScopeDictionary = new Dictionary<string, IServiceScope>();
        }

        #region DocumentStateListener

        /// <summary>
        /// A scope is added only for an unseen id, so repeated calls for the same document keep its
        /// existing scope and services.
        /// </summary>
        void IDocumentStateListener.DocumentOpened(string documentId)
        {
            if (!_serviceScopeDictionary.ContainsKey(documentId))
            {
                _serviceScopeDictionary.Add(documentId, _serviceProvider.CreateScope());
            }
        }

        /// <summary>
        /// Unknown ids are ignored. Disposing the scope also disposes the IDisposable services it
        /// created, and the entry is then removed so later lookups for this id fail.
        /// </summary>
        void IDocumentStateListener.DocumentClosed(string documentId)
        {
            if (!_serviceScopeDictionary.TryGetValue(documentId, out var serviceScope))
            {
                return;
            }

            serviceScope.Dispose();
            _serviceScopeDictionary.Remove(documentId);
        }

        /// <summary>
        /// Moves an existing scope to a new key without recreating it. For example, with oldId
        /// "Book1" and newId "Report.xlsx", the same scope is then found under "Report.xlsx" and
        /// "Book1" no longer resolves. newId must not already have a scope, because Dictionary.Add
        /// throws ArgumentException for a duplicate key.
        /// </summary>
        void IDocumentStateListener.DocumentIdChanged(string oldId, string newId)
        {
            if (!_serviceScopeDictionary.ContainsKey(oldId))
            {
                return;
            }

            _serviceScopeDictionary.Add(newId, _serviceScopeDictionary[oldId]);
            _serviceScopeDictionary.Remove(oldId);
        }

        #endregion

        /// <summary>
        /// Resolves T for the current document. If the identifier asks for a new scope,
        /// DocumentOpened runs, and it does nothing when the key already exists. If no scope is
        /// found, a translated InvalidOperationException is thrown.
        /// </summary>
        public T GetService<T>() where T : class
        {
            var currentScopeIdentifier = _scopeIdentifier.GetCurrentScopeIdentifier();
            if (_scopeIdentifier.MustCreateNewScope(currentScopeIdentifier))
            {
                ((IDocumentStateListener) this).DocumentOpened(currentScopeIdentifier);
            }

            if (!_serviceScopeDictionary.TryGetValue(currentScopeIdentifier, out var serviceScope))
            {
                throw new InvalidOperationException(Translations.NO_SERVICE_FOR_ACTIVE_DOCUMENT);
            }

            return GetService<T>(serviceScope);
        }

        /// <summary>
        /// Looks up an explicit scope id. Unlike the parameterless overload, it returns null for an
        /// unknown id and never opens a scope, but it still throws when the scope cannot supply T.
        /// </summary>
        T IPuServiceProvider.GetService<T>(string scopeIdentifier)
        {
            if (!_serviceScopeDictionary.TryGetValue(scopeIdentifier, out var serviceScope))
            {
                return null;
            }

            return GetService<T>(serviceScope);
        }

        /// <summary>
        /// Shared by both overloads. A missing registration makes the scope's GetService return
        /// null, and that null is turned into an InvalidOperationException naming the requested
        /// type.
        /// </summary>
        private T GetService<T>(IServiceScope scope) where T : class
        {
            var service = scope.ServiceProvider.GetService<T>();
            return service ?? throw new InvalidOperationException(string.Format(Translations.SERVICE_NOT_FOUND_FOR_ACTIVE_DOCUMENT, typeof(T).Name));
        }

        /// <summary>
        /// Disposes each document scope once. The flag makes any later call return at once.
        /// </summary>
        public void Dispose()
        {
            if (_disposedValue)
            {
                return;
            }

            foreach (var serviceScope in _serviceScopeDictionary.Values)
            {
                serviceScope.Dispose();
            }

            _disposedValue = true;
        }
    }
}
