using LibraryTests;
using Moq;
using SydaRel.Model.COM;
using SydaRel.ViewModels.Library;
using Xunit;
using ZaltaVan.Model.Extensions.Services;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Library.Icons;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.SharedLibraries.Services;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.TaskPane;

namespace SydaRel.Tests
{
    /// <summary>The library pane, opened as the insert buttons open it.</summary>
    public class LibraryPaneTests
    {
        /// <summary>
        /// The insert icons and maps buttons open the pane on their library, which lists the built-in
        /// sets and an extension pack dropped in the extensions folder; a click on the pack's icon puts
        /// it on the slide.
        /// </summary>
        [Fact]
        public void The_pane_opens_on_the_library_asked_for_and_lists_built_in_and_pack_items()
        {
            var ppt = new PptSession();
            ppt.Start();
            var services = new Mock<IPuServiceProvider> { DefaultValue = DefaultValue.Mock };
            services.Setup(s => s.GetService<ISlideHelper>()).Returns(ppt.SlideHelper());
            // The shared libraries and extensions as the add-in's offline start leaves them: no tombstones, no shapes.
            var shared = new ZaltaVan.Model.SharedLibraries.PuSharedLibrariesServices();
            shared.AddSharedLibraries(SharedTombstoneLibrariesProvider.CreateOfflineLibrariesProvider(false));
            services.Setup(s => s.GetService<ISharedLibrariesService>()).Returns(shared);
            var loader = new ExtensionsLoaderService(Mock.Of<ILibraryFolders>(f => f.ExtensionFolder == ExtensionPack.Build()));
            var extensions = new ExtensionsService();
            extensions.AddExtensions(ExtensionsShapesProvider.CreateOfflineLibrariesProvider(loader));
            services.Setup(s => s.GetService<IExtensionsService>()).Returns(extensions);
            var userSettings = Mock.Of<IUserSettingsManagerPu>(u => u.LibraryIconsDefaultInsertionColor == new DefaultInsertionColor { HexaColor = "#FF0000" }
                && u.ConfiguredIconsLibraries == new System.Collections.Generic.List<ZaltaVan.Model.Library.Icons.ConfiguredIcons>());
            services.Setup(s => s.GetService<IUserSettingsManagerPu>()).Returns(userSettings);
            var inserter = new PuPptInserter(services.Object);

            var pane = new TaskPaneLibraryViewModel(inserter, null, ppt.Notifications.Object, null, userSettings, null, null, null, loader);
            ExtensionPack.OpenPaneAsTheInsertButtonsDo(pane, inserter, false, null, () => ppt.Slide.ShapeList.Items.Count);
        }
    }
}
