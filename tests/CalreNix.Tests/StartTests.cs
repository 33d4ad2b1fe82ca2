using System;
using Microsoft.Office.Tools;
using OfficeStandIn.Word;
using Xunit;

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
        /// Settings pressed through the ribbon (OfficeActions.OpenUserSettings) finds the services of the active
        /// document its window takes, and the window is made and shown (the WPF stand-in's line).
        /// </summary>
        [Fact]
        public void SettingsOpensItsWindow()
        {
            Assert.Contains("window UserSettingsView shown", OfficeHostTests.OfficeHostRun.Errors("Word samples/doc.json btnSettings"));
        }

        private sealed class HostItems : IServiceProvider
        {
            private readonly object _application;

            public HostItems(object application) => _application = application;

            public object GetService(Type serviceType) => serviceType.IsInstanceOfType(_application) ? _application : null;
        }
    }
}
