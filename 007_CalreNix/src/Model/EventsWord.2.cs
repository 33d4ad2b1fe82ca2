/*
 * Adapts the shared OfficeEvents base to Word. The constructor stores the service provider and
 * then calls SubscribeToWordEvents. The private handlers take Word's event arguments and react to
 * a document closing, a window activating and a document opening. The startup flags come from the
 * user settings. The explicit IOfficeEvents members forward each call to the inherited base
 * implementation, so code holding the interface reaches the same behaviour.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces.Services;
using CalreNix.Model.Helpers;
using CalreNix.Model.Interfaces;
using CalreNix.Model.Interfaces.Services;
using CalreNix.Model.Managers;
using PuCommon.Model.FeatureUsages;
using PuCommon.Model.Helpers;

namespace CalreNix.Model
{
    internal partial class EventsWord : OfficeEvents, IEventsWord
    {

        public EventsWord(IPuServiceProvider serviceProvider)
        {
            // Stored before SubscribeToWordEvents runs, because the close handler resolves
            // services through this provider.
            _serviceProvider = serviceProvider;
            SubscribeToWordEvents();
        }

        public override bool ShouldOpenTabExplorerAtStartup => ConstantsWord.Instance.UserSettingsManager.OpenTabExplorerAtStartup;

        public override bool ShouldOpenLibraryAtStartup => ConstantsWord.Instance.UserSettingsManager.OpenTaskPaneLibraryAtStartup;

        protected override void Initialize()
        {
            // The ZaltaVan tab is activated at initialization only when
            // ConstantsForDebug.IsInDebug is set; passing true marks it as the default tab.
            if (ConstantsForDebug.IsInDebug)
            {
                ActivateZaltaVanTab(true);
            }
        }

        private void ApplicationOnDocumentBeforeClose(Document doc, ref bool cancel)
        {
            // The map service is looked up per document, keyed by its full path. When none is
            // registered for that document, the null-conditional call skips the cleanup. This
            // handler never sets cancel, so it does not stop the close.
            var mapManager = _serviceProvider.GetService<IMapService>(doc.FullName);
            mapManager?.CleanMapWorkbook();
        }

        private void ApplicationOnWindowActivate(Document doc, Window wn)
        {
            try
            {
                // Errors are logged and swallowed, so a failure here does not propagate out of
                // Word's window-activation callback.
                SetInitializedIfNeeded();
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void DocumentOpen(Document doc)
        {
            try
            {
                // Adds one to the usage counter keyed "WORD.DOCUMENT.OPEN". A failing update is
                // only logged, so opening the document is not interrupted.
                FeatureUsageManager.Update("WORD.DOCUMENT.OPEN", 1);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// This is an explicit interface implementation: callers holding IOfficeEvents reach the
        /// base OfficeEvents logic through this forwarder. Each forwarder below follows the same
        /// pattern.
        /// </summary>
        void ZaltaVan.Model.Interfaces.IOfficeEvents.WaitForOfficeToBeFullyLoaded()
        {
            base.WaitForOfficeToBeFullyLoaded();
        }

        void ZaltaVan.Model.Interfaces.IOfficeEvents.InvalidateRibbon()
        {
            base.InvalidateRibbon();
        }

        void ZaltaVan.Model.Interfaces.IOfficeEvents.TryUpdateVersion()
        {
            base.TryUpdateVersion();
        }

        /// <summary>
        /// This is the ribbon-taking overload. It goes straight to the base version and is a
        /// different method from the parameterless Initialize override above.
        /// </summary>
        void ZaltaVan.Model.Interfaces.IOfficeEvents.Initialize(Microsoft.Office.Core.IRibbonUI ribbonTemp)
        {
            base.Initialize(ribbonTemp);
        }

        void ZaltaVan.Model.Interfaces.IOfficeEvents.InvalidateControls<T>()
        {
            base.InvalidateControls<T>();
        }

        void ZaltaVan.Model.Interfaces.IOfficeEvents.InvalidateControl(string controlId)
        {
            base.InvalidateControl(controlId);
        }

        void ZaltaVan.Model.Interfaces.IOfficeEvents.ActivateZaltaVanTab(bool isZaltaVanDefaultTab)
        {
            base.ActivateZaltaVanTab(isZaltaVanDefaultTab);
        }

        bool ZaltaVan.Model.Interfaces.IOfficeEvents.TryForceEmailVerification()
        {
            return base.TryForceEmailVerification();
        }

        void ZaltaVan.Model.Interfaces.IOfficeEvents.TryOpenTabExplorer()
        {
            base.TryOpenTabExplorer();
        }

        void ZaltaVan.Model.Interfaces.IOfficeEvents.TryOpenLibrary()
        {
            base.TryOpenLibrary();
        }

        void ZaltaVan.Model.Interfaces.IOfficeEvents.InvalidateBackstage()
        {
            base.InvalidateBackstage();
        }
    }
}
