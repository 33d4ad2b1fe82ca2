/*
 * Builds one dependency injection container for the PowerPoint add-in and keeps a separate service
 * scope for each open document. The constructor registers application-wide services as singletons
 * and per-document services as scoped, then builds the root provider once. Document open, close
 * and id-change notifications create, dispose and re-key scopes in a dictionary keyed by document
 * id. Lookups either use the id of the current document, creating its scope on demand, or an
 * explicit id that must already have a scope. Disposing the manager disposes every scope it still
 * holds.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Extensions.DependencyInjection;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Dialog;
using ZaltaVan.Model.Download;
using ZaltaVan.Model.DownloadFiles;
using ZaltaVan.Model.Extensions.Services;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Installer;
using ZaltaVan.Model.Languages;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Icons;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Server;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.SharedLibraries;
using ZaltaVan.Model.SharedLibraries.Services;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Versions;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.Model.Versions.PU;
using SydaRel.Model.Actions.Keyboard;
using SydaRel.Model.Agenda;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.Analyzer;
using SydaRel.Model.Clean.Cleaner;
using SydaRel.Model.Clean.Cleaner.CentralFooters;
using SydaRel.Model.Clean.Cleaner.Comments;
using SydaRel.Model.Clean.Cleaner.DocumentProperties;
using SydaRel.Model.Clean.Cleaner.DoubleWords;
using SydaRel.Model.Clean.Cleaner.Font;
using SydaRel.Model.Clean.Cleaner.Highlights;
using SydaRel.Model.Clean.Cleaner.HiddenSlide;
using SydaRel.Model.Clean.Cleaner.LargeMedia;
using SydaRel.Model.Clean.Cleaner.LayoutSlides;
using SydaRel.Model.Clean.Cleaner.MultipleSpaces;
using SydaRel.Model.Clean.Cleaner.OffSlideContent;
using SydaRel.Model.Clean.Cleaner.PicturesAltText;
using SydaRel.Model.Clean.Cleaner.PlaceHolder;
using SydaRel.Model.Clean.Cleaner.ShapeEffects;
using SydaRel.Model.Clean.Cleaner.SlideAnimations;
using SydaRel.Model.Clean.Cleaner.SlideNotes;
using SydaRel.Model.Clean.Cleaner.SlideNumbers;
using SydaRel.Model.Clean.Cleaner.SlideTransitions;
using SydaRel.Model.Clean.Cleaner.StickyNotes;
using SydaRel.Model.Clean.Cleaner.StrikethroughContent;
using SydaRel.Model.COM;
using SydaRel.Model.ContextualShapes;
using SydaRel.Model.Helpers;
using SlideHelper = SydaRel.Model.COM.SlideHelper;
using ShapeHelper = SydaRel.Model.COM.ShapeHelper;
using PresentationHelper = SydaRel.Model.COM.PresentationHelper;
using SydaRel.Model.Inserter;
using SydaRel.Model.Languages;
using SydaRel.Model.Layouts;
using SydaRel.Model.Library.Charts.Contextual;
using SydaRel.Model.Library.Icons;
using SydaRel.Model.Library.Maps;
using SydaRel.Model.Library.Shapes;
using SydaRel.Model.Library.Tombstones;
using SydaRel.Model.Library.Templates;
using SydaRel.Model.Links;
using SydaRel.Model.Organize;
using SydaRel.Model.SaveAndSend;
using SydaRel.Model.SmartPainter;
using SydaRel.Model.SmartRewording;
using SydaRel.Model.TaskPanes;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.ContextualShapes;
using PuCommon.Model.Actions;
using PuCommon.Model.Email;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Screens;
using PuCommon.Model.Versions.Office.PU;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Factories;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Interfaces;

namespace SydaRel.Model.Services
{
    // ReSharper disable once ClassNeverInstantiated.Global
    internal sealed class PptServicesProviderManager : IPuServiceProvider, IDocumentStateListener, IDisposable
    {
        /// <summary>
        /// Supplies the id of the current document each time GetService&lt;T&gt;() is called
        /// without an explicit id.
        /// </summary>
        private readonly IServiceProviderScopeIdentifier _scopeIdentifier;
        /// <summary>
        /// Root provider built once in the constructor; singletons live here and every per-document
        /// scope is created from it.
        /// </summary>
        private readonly IServiceProvider _serviceProvider;
        /// <summary>
        /// Maps a document id to its scope; keys use the default ordinal, case-sensitive string
        /// comparison, so ids must match exactly.
        /// </summary>
        private readonly Dictionary<string, IServiceScope> _serviceScopeDictionary;
        /// <summary>
        /// Set once Dispose has run, so a second call returns at once.
        /// </summary>
        private bool _disposedValue;

        // ReSharper disable once SuggestBaseTypeForParameter
        public PptServicesProviderManager(IServiceProviderScopeIdentifier scopeIdentifier, IPptApplication pptApplication, ICustomUiUpdater customUiUpdater, IOfficeSynchronization officeSynchronization)
        {
            _scopeIdentifier = scopeIdentifier;
            // Registrations are only collected here; apart from the objects built with new in this
            // constructor, nothing is created until the provider is built and a service is first
            // requested.
            var services = new ServiceCollection();
            // The application wrapper is given this manager twice, and is registered below under
            // two interfaces so both resolve to this one object.
            var app = new ApplicationPpt(this, this, pptApplication, customUiUpdater, officeSynchronization);
            var versionManager = new VersionManager();
            // Built eagerly from the same version manager and registered under two interfaces, so
            // both resolve to one shared settings object; instances passed in directly are not
            // disposed by the container.
            var userSettingsManager = new UserSettingsManagerPpt(versionManager);
            // Open generic registration: each closed ILogService<X> gets its own singleton
            // LogService<X>.
            services.AddSingleton(typeof(ILogService<>), typeof(LogService<>));
            services.AddSingleton<IPptApplicationProvider>(app);
            services.AddSingleton<IPuOfficeApplication>(app);
            services.AddSingleton(customUiUpdater);
            services.AddSingleton<INotificationManager, ZaltaVan.Model.Helpers.PuNotificationManager>();
            services.AddSingleton<IVersionManager>(versionManager);
            // shortcuts stuff
            services.AddSingleton<IPuActionRegister, PuActionRegister>();
            // The factory runs once, on first resolution, so the settings file paths are read from
            // OfficeGlobals at that moment rather than at registration.
            services.AddSingleton<IShortcutSettingsRegister>(s => new ShortcutSettingsRegister("ppt.", OfficeGlobals.Instance.ShortcutSettingsFile, OfficeGlobals.Instance.SharedShortcutSettingsFile, s.GetService<IPuActionRegister>()!));
            services.AddSingleton<IPuDialogService, DialogService>();
            // The language service gets its own AllSlideCheckerHelper built with new, separate
            // from the scoped IAllSlideCheckerHelper registered further down.
            services.AddSingleton<IPptLanguageService>(s => new PptLanguageService(s.GetRequiredService<IMessenger>(), s.GetRequiredService<INotificationManager>(), new AllSlideCheckerHelper(s.GetRequiredService<INotificationManager>())));
            services.AddSingleton<IShapeIconManager, ShapeIconsManager>();
            services.AddSingleton<ISlideWriter, SlideWriterWithInterop>();
            services.AddSingleton<OfficeFontHelperPpt, OfficeFontHelperPpt>();
            services.AddSingleton<ISelectionHelper, SelectionHelper>();
            services.AddSingleton<IScreenService, ScreenService>();
            services.AddSingleton<ISaveService, SaveService>();
            services.AddSingleton<ISendService, SendService>();
            services.AddSingleton<IPptComWrapperFactories, PptComWrapperFactories>();
            services.AddSingleton<IInstallationService, InstallationService>();
            // The templates manager is passed as a delegate, so ServerManager is queried only when
            // the start screen service invokes it, not when the service is built.
            services.AddSingleton<IStartScreenService>(s => new StartScreenService(s.GetService<IUserSettingsManager>()!, s.GetService<IPuOfficeApplication>()!, () => ZaltaVan.Model.Helpers.ServerManager.Instance.GetFileTemplatesManager()));
            services.AddSingleton<IDownloadFilesService, DownloadFilesService>();
            services.AddSingleton<ITombstonesInteropHelper, Library.Tombstones.TombstonesInteropHelper>();
            services.AddSingleton<ITombstonesService, TombstonesService>();
            services.AddSingleton<IUserSettingsManagerPpt>(userSettingsManager);
            services.AddSingleton<IUserSettingsManager>(userSettingsManager);
            services.AddSingleton<IExtensionManagerService, ExtensionManagerService>();
            services.AddSingleton<IOfficeVersionManager, OfficeVersionManager>();
            services.AddSingleton<ISharedLibrariesService, PuSharedLibrariesServices>();
            services.AddSingleton<IExtensionsService, ExtensionsService>();
            services.AddSingleton<IExtensionsLoaderService, ExtensionsLoaderService>();
            // Folder lookups resolve to the process-wide OfficeGlobals instance instead of a
            // container-built object.
            services.AddSingleton<ILibraryFolders>(s => OfficeGlobals.Instance);
            services.AddSingleton<IOfficeLanguageManager>(s => new OfficeLanguageManagerPpt(customUiUpdater, s.GetService<IUserSettingsManager>()!, s.GetService<IMessenger>()!));
            services.AddSingleton<IUserSettingsManagerPu, UserSettingsManagerPu>();
            services.AddSingleton<IVersionUpdateMigration, VersionUpgradeMigration>();
            services.AddSingleton<IEmailService, EmailService>();
            services.AddSingleton<IEmailActions, EmailActions>();
            services.AddSingleton<ISmartRewordingSelector, SmartRewordingSelector>();
            services.AddSingleton<ILibraryShapeFactory, LibraryShapeFactory>();
            // The messenger provider is given this manager, the same object that hands out the
            // per-document scopes.
            services.AddSingleton<IScopedMessengerProvider>(_ => new ScopedMessengerProvider(this));

            // Registrations from here on are scoped: each document scope creates its own
            // instances, and disposable ones are disposed with that scope.
            services.AddScoped<IAgendaStateService, AgendaStateServicePpt>();
            services.AddScoped<IAgendaHelper, AgendaHelper>();
            services.AddScoped<IAgendaShapeUpdater, AgendaShapeUpdater>();
            services.AddScoped<IAgendaDesignerUpdaterProvider, AgendaDesignerUpdaterProvider>();
            // The lambda ignores the scope provider and captures this manager and the UI updater,
            // so each document gets its own task pane manager with a fresh factory.
            services.AddScoped<ITaskPaneManagerService>(_ => new TaskPaneManagerService(this, new PptTaskPaneManagerFactory(), customUiUpdater));
            // Built by hand with GetService and the null-forgiving operator, so a missing
            // registration passes null into the constructor instead of throwing here.
            services.AddScoped<IMapHelper, MapHelper>(s => new MapHelper(
                s.GetService<IOfficeColorProvider>()!,
                s.GetService<IOfficeColorManager>()!,
                s.GetService<IInstallationService>()!,
                s.GetService<IVersionManager>()!,
                s.GetService<INotificationManager>()!,
                s.GetService<IEmailService>()!,
                s.GetService<IEmailActions>()!,
                s.GetService<IOfficeUndoService>()!,
                s.GetService<ISlideHelper>()!,
                s.GetService<ITaskPaneManagerService>()!,
                customUiUpdater));
            // The color manager is read from the application when a scope first resolves this
            // service.
            services.AddScoped<IPptSmartPainterService, PptSmartPainterService>(_ => new PptSmartPainterService(new SmartPainterServiceFactory(pptApplication.OfficeColorManager)));
            services.AddScoped<IPptInserterService, PptInserterService>(_ => new PptInserterService(this, new PptInserterFactory()));
            services.AddScoped<IContextualShapesManagerService, ContextualShapesManagerServicePpt>(_ => new ContextualShapesManagerServicePpt(this, new PptContextualShapesManagerFactory()));
            // Resolves the manager from the same scope only on first Value access, so a service
            // can take it as a dependency before the manager itself is built.
            services.AddScoped<Lazy<IContextualShapesManagerService>>(sp => new Lazy<IContextualShapesManagerService>(() => sp.GetService<IContextualShapesManagerService>()!));
            services.AddScoped<IContextualShapesRegistry, ContextualShapesRegistry>();
            services.AddScoped<IContextualShapeHelper, ContextualShapeHelper>();
            services.AddScoped<IShapeCarouselItemTagsService, ShapeCarouselItemTagsService>();
            services.AddScoped<IShapeCarouselService, ShapeCarouselService>();
            services.AddScoped<IExcelPptLinkerFilter, ExcelPptLinkerUserSelector>();
            services.AddScoped<IExcelPptLinksActionService, ExcelPptLinksActionService>();
            services.AddScoped<IExcelPptLinkHelper, ExcelPptLinkHelper>();
            // Same deferral pattern for the link helper, filter and factory; each Lazy is per
            // scope and resolves within that scope.
            services.AddScoped<Lazy<IExcelPptLinkHelper>>(sp => new Lazy<IExcelPptLinkHelper>(() => sp.GetService<IExcelPptLinkHelper>()!));
            services.AddScoped<Lazy<IExcelPptLinkerFilter>>(sp => new Lazy<IExcelPptLinkerFilter>(() => sp.GetService<IExcelPptLinkerFilter>()!));
            services.AddScoped<Lazy<IExcelPptLinkManagerFactory>>(sp => new Lazy<IExcelPptLinkManagerFactory>(() => sp.GetService<IExcelPptLinkManagerFactory>()!));
            services.AddScoped<IExcelPptLinkCreator, ExcelPptLinkCreator>();
            services.AddScoped<IExcelPptLinkManagerFactory, ExcelPptLinkManagerFactory>();
            services.AddScoped<IExcelPptLinkerModelListBuilder, ExcelPptLinkerModelListBuilder>();
            services.AddScoped<ICustomLayoutHelper, CustomLayoutHelper>();
            services.AddScoped<IFromSlideToSlideHelper, FromSlideToSlideHelper>();
            services.AddScoped<ITextHelper, TextHelper>();
            services.AddScoped<ISlideAnalyzer, SlideAnalyzerWithInterop>();
            // The messenger is scoped, so each document scope has its own instance and messages
            // sent through it reach only subscribers holding that same instance.
            services.AddScoped<IMessenger, Messenger>();
            services.AddScoped<IKeyboardShortcutDispatcher, PuKeyboardShortcutsDispatcher>();
            // Undo service and color manager are not created by the container; each scope takes
            // them from the application object on first resolution.
            services.AddScoped<IOfficeUndoService>(_ => pptApplication.UndoService);
            services.AddScoped<IOfficeColorManager>(_ => pptApplication.OfficeColorManager);
            services.AddScoped<IOfficeColorProvider, OfficeColorProvider>();
            services.AddScoped<ISlideHelper, SlideHelper>();
            services.AddScoped<IShapeHelper, ShapeHelper>();
            services.AddScoped<ICleanerManager, CleanerManager>();
            services.AddScoped<IHiddenSlideManager, HiddenSlideManager>();
            services.AddScoped<ILargeMediaManager, LargeMediaManager>();
            services.AddScoped<IOrganizeManager, OrganizeManager>();
            services.AddScoped<IAllSlideCheckerHelper, AllSlideCheckerHelper>();
            services.AddScoped<IPptActionPrerequisites, PptActionPrerequisites>();
            services.AddScoped<IChartSeriesTrendAdornerFactory, ChartSeriesTrendAdornerFactory>();
            services.AddScoped<IMsoKeysProviderFactory, MsoKeysProviderFactory>();
            services.AddScoped<ITemplatesSlidesHelper, TemplatesSlidesHelper>();
            services.AddScoped<ITemplatesImageHelper, TemplatesImageHelper>();
            services.AddScoped<ISlideNotesManager, SlideNotesManager>();
            services.AddScoped<ICommentsManager, CommentsManager>();
            services.AddScoped<IMultipleSpacesManager, MultipleSpacesManager>();
            services.AddScoped<IDoubleWordsManager, DoubleWordsManager>();
            services.AddScoped<ICentralFootersManager, CentralFootersManager>();
            services.AddScoped<ISlideNumbersManager, SlideNumbersManager>();
            services.AddScoped<ISlideAnimationsManager, SlideAnimationsManager>();
            services.AddScoped<ISlideTransitionsManager, SlideTransitionsManager>();
            services.AddScoped<IStrikethroughContentManager, StrikethroughContentManager>();
            services.AddScoped<IStickyNotesManager, StickyNotesManager>();
            services.AddScoped<IPlaceHolderManager, PlaceHolderManager>();
            services.AddScoped<IFullyOffSlideContentManager, FullyOffSlideContentManager>();
            services.AddScoped<IPartiallyOffSlideContentManager, PartiallyOffSlideContentManager>();
            services.AddScoped<IPicturesAltTextManager, PicturesAltTextManager>();
            services.AddScoped<IShapeEffectsManager, ShapeEffectsManager>();
            services.AddScoped<IHighlightsManager, HighlightsManager>();
            services.AddScoped<ILayoutSlidesManager, LayoutSlidesManager>();
            services.AddScoped<IDocumentPropertiesManager, DocumentPropertiesManager>();
            services.AddScoped<IFontManager, FontManager>();
            services.AddScoped<IThemeFontManager, ThemeFontManager>();
            services.AddScoped<IPresentationHelper, PresentationHelper>();
            services.AddScoped<ISlideInsertionHelper, SlideInsertionHelper>();
            services.AddScoped<IContextualTagShapeViewModelFactory, ContextualTagShapeViewModelFactory>();
            // Building the provider fixes the registrations; later changes to the collection have
            // no effect on it.
            _serviceProvider = services.BuildServiceProvider();
            // Starts empty; scopes are added only through DocumentOpened, which GetService<T>()
            // also calls for the current document.
            _serviceScopeDictionary = new Dictionary<string, IServiceScope>();
        }

        /// <summary>
        /// Disposes each scope still in the dictionary, which disposes the disposable scoped
        /// services created in it, then marks the manager as disposed.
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

        /// <summary>
        /// Creates a scope the first time an id is seen; an id that already has a scope keeps it,
        /// so repeated open notifications do not replace a document's services.
        /// </summary>
        void IDocumentStateListener.DocumentOpened(string documentId)
        {
            if (!_serviceScopeDictionary.ContainsKey(documentId))
            {
                _serviceScopeDictionary.Add(documentId, _serviceProvider.CreateScope());
            }
        }

        /// <summary>
        /// Unknown ids are ignored. Otherwise the scope is disposed first, releasing that
        /// document's scoped services, and the entry is removed so later lookups for the id find
        /// nothing.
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
        /// Moves the same scope object to the new key so a document keeps its scoped services when
        /// its id changes; for example, with oldId "A" and newId "B", lookups by "B" return the
        /// services created under "A". An unknown oldId is ignored.
        /// </summary>
        void IDocumentStateListener.DocumentIdChanged(string oldId, string newId)
        {
            if (!_serviceScopeDictionary.ContainsKey(oldId))
            {
                return;
            }

            // Dictionary.Add throws ArgumentException if newId already has a scope; in that case
            // the removal below is not reached and oldId keeps its entry.
            _serviceScopeDictionary.Add(newId, _serviceScopeDictionary[oldId]);
            _serviceScopeDictionary.Remove(oldId);
        }

        /// <summary>
        /// Resolves T for the current document; the identifier is fetched on every call, so the
        /// result follows whichever document is current at that moment.
        /// </summary>
        public T GetService<T>() where T : class
        {
            var identifier = _scopeIdentifier.GetCurrentScopeIdentifier();

            // If current service does not exist, it means the identifier is wrong because the presentation was not opened
            // We will try to open it
            ((IDocumentStateListener)this).DocumentOpened(identifier);
            // Fails with a translated message if there is still no scope for the identifier.
            if (!_serviceScopeDictionary.TryGetValue(identifier, out var serviceScope))
            {
                throw new InvalidOperationException(Translations.NO_SERVICE_FOR_ACTIVE_DOCUMENT);
            }

            return GetService<T>(serviceScope);
        }

        /// <summary>
        /// Explicit lookup for a named document: unlike the parameterless overload it never creates
        /// a scope and returns null for an unknown id, while a known id with an unregistered type
        /// still throws.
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
        /// Shared resolution step for both overloads: the scope's provider returns null for an
        /// unregistered type, and that null becomes an InvalidOperationException whose message
        /// carries the type name, such as "IFontManager".
        /// </summary>
        private T GetService<T>(IServiceScope scope)
            where T : class
        {
            var service = scope.ServiceProvider.GetService<T>();
            if (service == null)
            {
                throw new InvalidOperationException(string.Format(Translations.SERVICE_NOT_FOUND_FOR_ACTIVE_DOCUMENT, typeof(T).Name));
            }

            return service;
        }
    }
}
