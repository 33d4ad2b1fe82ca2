using System;
using Microsoft.Office.Tools;
using OfficeStandIn.Word;
using Xunit;
using ZaltaVan.Model;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Versions.Office;

namespace CalreNix.Tests
{
    public class StartTests
    {
        /// <summary>
        /// The Word start as Office runs it: ThisAddIn is created on the host's items, initialised, and
        /// asked for its ribbon, which builds the add-in (BeginInit) on the Word application.
        /// </summary>
        [Fact]
        public void WordStartBuildsTheAddInAndGivesItsRibbon()
        {
            var application = new WordApplication();
            application.DocumentList.AddDocument("doc");
            IAddInExtension addIn = new ThisAddIn(new HostItems(application));

            addIn.Initialize();

            Assert.NotNull(addIn.CreateRibbonExtensibilityObject());
        }

        /// <summary>
        /// Settings (OfficeActions.OpenUserSettings) gives its window these services of the active document.
        /// </summary>
        [Fact]
        public void SettingsFindsTheServicesItsWindowTakes()
        {
            var application = new WordApplication();
            application.DocumentList.AddDocument("doc");
            IAddInExtension addIn = new ThisAddIn(new HostItems(application));
            addIn.Initialize();
            addIn.CreateRibbonExtensibilityObject();
            var services = ((PuApplication)OfficeGlobals.Instance.PuOfficeApplication).ServiceProvider;

            Assert.NotNull(services.GetService<IUserSettingsManager>());
            Assert.NotNull(services.GetService<IUserSettingsManagerPu>());
            Assert.NotNull(services.GetService<IOfficeColorProvider>());
            Assert.NotNull(services.GetService<IExtensionManagerService>());
            Assert.NotNull(services.GetService<IOfficeVersionManager>());
            Assert.NotNull(services.GetService<IStartScreenService>());
        }

        private sealed class HostItems : IServiceProvider
        {
            private readonly object _application;

            public HostItems(object application) => _application = application;

            public object GetService(Type serviceType) => serviceType.IsInstanceOfType(_application) ? _application : null;
        }
    }
}
