using CalreNix.Model;
using CalreNix.Model.Interfaces.Services;
using CalreNix.Model.UserSettings;
using GalaSoft.MvvmLight.Messaging;
using LibraryTests;
using Moq;
using OfficeHostTests;
using OfficeStandIn.Word;
using PuCommon.Model.Notifications;
using Xunit;
using ZaltaVan.Model;
using ZaltaVan.Model.Download;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.SharedLibraries.Services;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.ViewModels.TaskPane;

namespace CalreNix.Tests
{
    /// <summary>The library pane, opened as Word's insert buttons open it.</summary>
    [Collection("Word add-in")]
    public class LibraryPaneTests
    {
        /// <summary>
        /// The insert icons, maps, pictures and templates buttons set the Word inserter's startup library, then
        /// the pane, made from the add-in's services as its task pane control makes it, opens on it: the icons list
        /// the built-in flags and an extension pack's icon, which a click puts in the document; the maps the built-in
        /// maps; the pictures their configure tab.
        /// </summary>
        [Fact]
        public void The_pane_opens_on_the_library_asked_for_and_inserts_a_pack_icon()
        {
            var word = new WordApplication();
            var document = word.DocumentList.AddDocument("doc");
            new PuWordAddIn().BeginInit(word);
            // The team libraries as the start's server exchange leaves them offline.
            ServerManager.Instance.AddOfflineTeamsLibraries();
            var services = ((PuApplication)OfficeGlobals.Instance.PuOfficeApplication).ServiceProvider;
            var inserter = services.GetService<IWordInserterService>().OfficeInserter;
            var loader = new ExtensionsLoaderService(Mock.Of<ILibraryFolders>(f => f.ExtensionFolder == ExtensionPack.Build()));
            var pane = new TaskPaneLibraryViewModel(inserter, services.GetService<IMessenger>(), services.GetService<INotificationManager>(),
                services.GetService<IUserSettingsManagerWord>(), services.GetService<IUserSettingsManagerPu>(), services.GetService<IOfficeVersionManager>(),
                services.GetService<ISharedLibrariesService>(), services.GetService<IDownloadFilesService>(), loader);

            ExtensionPack.OpenPaneAsTheInsertButtonsDo(pane, inserter, true, LibraryType.Templates, () => document.ShapesList.Items.Count);
        }

        /// <summary>The library toggle in the Word host shows the pane, whose view opens on the maps.</summary>
        [Fact]
        public void The_library_toggle_shows_the_pane_on_the_maps()
        {
            Assert.Contains("element TaskPaneLibraryView hosted (no WPF here) - library shown: Maps", OfficeHostRun.Errors("Word samples/doc.json BtnShowOrHideCatalogue"));
        }
    }
}
