/*
 * Hooks an OfficeEvents subclass to the Word application's document events. The constructor checks
 * the provider, keeps the service provider and attaches five handlers. Each handler logs the
 * document's name through GetDocumentName, which never lets a failed name read escape. Saving
 * strips a keyword tag from the document's built-in properties. Opening or creating a document
 * reports feature usage tied to the default theme, activating a window calls the base's
 * SetInitializedIfNeeded, and closing cleans the document's scoped map service and then asks
 * contextual windows to close. The save, activate, open and new-document handlers catch and log
 * exceptions so a failure there does not reach Word.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Core;
using Office = Microsoft.Office.Core;
using ZaltaVan.Model;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.OfficeTheme;
using CalreNix.Model.Actions;
using CalreNix.Model.Helpers;
using CalreNix.Model.Interfaces;
using CalreNix.Model.Interfaces.Services;
using CalreNix.Model.UserSettings;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using System;
using Microsoft.Office.Interop.Word;
using Exception = System.Exception;
using ZaltaVan.Model.UserSettings;
using CalreNix.Model.Services;
using PuCommon.Model.IO;
using ZaltaVan.Model.Office;

namespace CalreNix.Model
{
    /// <summary>
    /// This class nos used to register and unregister the Word events
    /// </summary>
    partial class EventsWord : OfficeEvents
    {
        #region Private Members

        /// <summary>
        /// Kept for the close handler, which asks it for the map service scoped to the closing
        /// document.
        /// </summary>
        private readonly IPuServiceProvider _serviceProvider;

        #endregion

        #region Constructor
        
        public EventsWord(IPuServiceProvider serviceProvider, IApplicationWordProvider applicationWordProvider, ICustomUiUpdater customUiUpdater, IOfficeSynchronization officeSynchronization) 
            : base(customUiUpdater, officeSynchronization, serviceProvider)
        {
            // The provider is checked before anything is subscribed, so a null provider stops
            // construction instead of failing inside the logged try block.
            PuContract.RequiresNotNull(PuContract.CheckParam(applicationWordProvider, nameof(applicationWordProvider)));

            _serviceProvider = serviceProvider;

            // Subscribing from the constructor means the handlers are live as soon as the object
            // exists.
            this.SubscribeToWordEvents(applicationWordProvider);
        }
        
        #endregion

        /// <summary>
        /// Hooks the document handlers below onto the Word application's events. A failure is
        /// logged, so the add-in still starts.
        /// </summary>
        private void SubscribeToWordEvents(IApplicationWordProvider applicationWordProvider)
        {
            try
            {
                // If any step in this block throws, the subscriptions after it are skipped. For
                // example, a failure on WindowActivate leaves DocumentOpen and NewDocument
                // unhooked.
                var application = applicationWordProvider.Application_Word;
                application.DocumentBeforeSave += Application_WordOnDocumentBeforeSave;
                application.DocumentBeforeClose += ApplicationOnDocumentBeforeClose;
                application.WindowActivate += ApplicationOnWindowActivate;
                application.DocumentOpen += DocumentOpen;
                application.NewDocument += NewDocument;
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        #region Word Events

        /// <summary>
        /// Before save event handle for Word
        /// </summary>
        private void Application_WordOnDocumentBeforeSave(Microsoft.Office.Interop.Word.Document doc, ref bool saveAsUi, ref bool cancel)
        {
            try
            {
                // The name comes from GetDocumentName, so logging cannot throw even when the
                // document's Name is unreadable.
                LogHelper.Information($"Application_WordOnDocumentBeforeSave: '{GetDocumentName(doc)}'");

                // The tag is removed through DocumentHelper before Word writes the file, so the
                // saved document does not carry it.
                DocumentHelper.RemoveKeywordBuiltInDocumentProperty(doc, "CALRENIX_IS_DEFAULT_THEME_TAG");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Before close event handle for Word.
        /// </summary>
        private void ApplicationOnDocumentBeforeClose(Microsoft.Office.Interop.Word.Document doc, ref bool cancel)
        {
            LogHelper.Information($"ApplicationOnDocumentBeforeClose: '{GetDocumentName(doc)}'");

            //Remove the instance of the map service dictionary if exists
            IMapService mapService = _serviceProvider.GetService<IMapService>(doc.FullName);
            mapService?.CleanMapWorkbook();

            // Runs after the map cleanup, so the map data is released before contextual windows
            // are asked to close.
            RequestToCloseContextualWindows();
        }

        /// <summary>
        /// Window activate event handle for Word
        /// </summary>
        private void ApplicationOnWindowActivate(Microsoft.Office.Interop.Word.Document doc, Microsoft.Office.Interop.Word.Window wn)
        {
            try
            {
                LogHelper.Information($"ApplicationOnWindowActivate: '{GetDocumentName(doc)}'");

                // Runs on every window activation; the base method decides whether anything still
                // needs initializing.
                this.SetInitializedIfNeeded();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }
        
        private void DocumentOpen(Microsoft.Office.Interop.Word.Document doc)
        {
            try
            {
                LogHelper.Information($"DocumentOpen: '{GetDocumentName(doc)}'");

                // The open counter is only bumped when the default-theme call returns false. If it
                // returns true, that call's own report stands in for it and WORD.DOCUMENT.OPEN is
                // not incremented.
                if (!DocumentHelper.SendFeatureUsageIfDefaultTheme(doc))
                {
                    FeatureUsageHelper.Update("WORD.DOCUMENT.OPEN", 1);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void NewDocument(Microsoft.Office.Interop.Word.Document doc)
        {
            try
            {
                LogHelper.Information($"NewDocument: '{GetDocumentName(doc)}'");

                // The return value is ignored here, so new documents never add to the
                // WORD.DOCUMENT.OPEN counter.
                DocumentHelper.SendFeatureUsageIfDefaultTheme(doc);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Reading Name goes through COM and can throw. Any exception is swallowed and an empty
        /// name is returned so the log lines above still get written.
        /// </summary>
        private string GetDocumentName(Microsoft.Office.Interop.Word.Document doc)
        {
            try 
            {
                return doc.Name;
            }
            catch 
            {
                return string.Empty;
            }
        }

        #endregion
    }
}
