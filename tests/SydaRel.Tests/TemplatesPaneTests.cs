/*
 * Tests the templates pane view model and the slide exporter behind template pictures. The pane
 * tests start a PptSession, give a loose service provider mock (DefaultValue.Mock, so any service
 * not set up comes back as an empty mock) the extension loader, shared libraries, settings and
 * inserter they need, then call Initialize and read the pane's horizontal categories. The export
 * test saves the session's deck to a fresh temporary folder and exports two slides, collecting the
 * paths the exporter's event reports.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Moq;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.COM;
using SydaRel.Model.Export;
using SydaRel.Model.Inserter;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.Library.Templates;
using Xunit;
using ZaltaVan.Model.Extensions;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.Model.Library.Templates;
using ZaltaVan.Model.SharedLibraries;
using ZaltaVan.Model.SharedLibraries.Services;
using ZaltaVan.ViewModels.Images;

namespace SydaRel.Tests
{
    /// <summary>The templates pane: a tab per template source.</summary>
    public class TemplatesPaneTests
    {
        /// <summary>
        /// A templates extension gets its own tab; choosing it lists its templates, and a click on one
        /// inserts the template file's first slide after the active slide, under the extension's name.
        /// </summary>
        [Fact]
        public void An_extension_s_templates_are_listed_and_inserted_after_the_active_slide()
        {
            var ppt = new PptSession();
            ppt.Start();
            // This same instance is what the extension's GetPuImages returns, so the pane's
            // listing is checked by reference with Assert.Same.
            var template = new PuImageViewModel(new PuLibraryItemResource("Sales", "Templates.", "Agenda.png", "Agenda.png", "Agenda", null, null, null, null, null), 0, 0);
            var extension = Mock.Of<IPuLibraryExtension>(e => e.Id == "sales" && e.Name == "Sales kit" && e.Namespace == "Sales" && e.Filters == new List<Header>()
                && e.GetPuImages(ExtensionType.Templates) == new List<PuImageBaseViewModel> { template } && e.GetAssembly() == typeof(TemplatesPaneTests).Assembly);
            var inserter = new Mock<IPptInserterService>();
            var services = new Mock<IPuServiceProvider> { DefaultValue = DefaultValue.Mock };
            // With no shared libraries service, no company library tabs join the list checked
            // below.
            services.Setup(s => s.GetService<ISharedLibrariesService>()).Returns((ISharedLibrariesService)null);
            // It.IsAny<bool> makes the loader return the single extension whatever flag the pane
            // passes.
            services.Setup(s => s.GetService<IExtensionsLoaderService>()).Returns(Mock.Of<IExtensionsLoaderService>(l => l.GetTemplatesExtensions(It.IsAny<bool>()) == new List<IPuLibraryExtension> { extension }));
            services.Setup(s => s.GetService<IPptApplicationProvider>()).Returns(ppt.Provider);
            services.Setup(s => s.GetService<IPptInserterService>()).Returns(inserter.Object);
            var pane = new InsertTemplatesViewModel(services.Object, new InsertMyTemplates(services.Object));

            pane.Initialize();
            // Tabs come in this order: the My templates category, one per extension by its Id, and
            // the configure entry last.
            Assert.Equal(new[] { InsertMyTemplates.MY_TEMPLATES_CATEGORY_ID, "sales", "Configure libraries" }, pane.HorizontalCategories.Select(c => c.Id));
            // Index 1 is the extension's "sales" tab; choosing it fills PuImagesInCategory.
            pane.HorizontalCategory = pane.HorizontalCategories[1];
            Assert.Same(template, pane.PuImagesInCategory.Single());

            pane.SelectTuileCommand.Execute(template);
            // Verify without a Times argument passes on at least one matching call; the file path
            // is left open with It.IsAny, while the extension's Name "Sales kit" must be passed.
            inserter.Verify(i => i.InsertTemplate(It.IsAny<string>(), 1, 1, false, "Sales kit"));
        }

        /// <summary>Each company slide library the server shares and each library the user configured gets a tab.</summary>
        [Fact]
        public void Company_and_configured_libraries_get_a_tab_each()
        {
            new PptSession().Start();
            var company = new PuSharedSlideLibrary("Acme", "Sales", "https://server/brand.pptx", "Brand deck", "2026-01-02T03:04:05", ".pptx");
            // The configured library file "/decks/Board.pptx" shows up below as a tab named
            // "Board", its file name without the extension.
            var settings = Mock.Of<IUserSettingsManagerPpt>(u => u.ConfiguredTemplatesLibraries == new List<CategorizedTemplates> { new CategorizedTemplates("/decks/Board.pptx", DateTime.Now) });
            var services = new Mock<IPuServiceProvider> { DefaultValue = DefaultValue.Mock };
            services.Setup(s => s.GetService<IUserSettingsManagerPpt>()).Returns(settings);
            // A null extensions loader keeps extension tabs out of this list.
            services.Setup(s => s.GetService<IExtensionsLoaderService>()).Returns((IExtensionsLoaderService)null);
            var shared = new PuSharedLibrariesServices();
            shared.AddSharedLibraries(SharedPptTemplateLibrariesProvider.CreateOnlineLibrariesProvider(new[] { company }));
            services.Setup(s => s.GetService<ISharedLibrariesService>()).Returns(shared);
            var pane = new InsertTemplatesViewModel(services.Object, new InsertMyTemplates(services.Object));

            pane.Initialize();

            // The shared library is shown by its display name "Brand deck", between the
            // configured-templates category and the configured file.
            Assert.Equal(new[] { InsertMyTemplates.ConfiguredTemplateCategoryName, "Brand deck", "Board", "Configure libraries" }, pane.HorizontalCategories.Select(c => c.Name));
        }

        /// <summary>
        /// Template pictures made through PowerPoint: exporting a list of a deck's slides reports each
        /// picture written once, in order.
        /// </summary>
        [Fact]
        public void Exporting_slides_through_PowerPoint_reports_each_picture_once()
        {
            var ppt = new PptSession();
            ppt.Start();
            ppt.PowerPoint.Active.SlideList.AddSlide("Plan");
            // The "N" format gives 32 hex digits without hyphens, so each run writes into its own
            // empty folder.
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            var deck = Path.Combine(folder, "Deck.pptx");
            // The exporter opens a file path, so the deck is written to disk first.
            ppt.PowerPoint.Active.SaveCopyAs(deck);
            var pictures = new[] { Path.Combine(folder, "1.png"), Path.Combine(folder, "2.png") };
            var reported = new List<string>();

            try
            {
                using (var exporter = new SlideExporterWithInterop(deck, new PresentationHelper(ppt.Provider, ppt.SlideHelper(), Mock.Of<ILogService<PresentationHelper>>())))
                {
                    // The handler records each picture path the exporter reports, in the order the
                    // events arrive.
                    exporter.FileExportedEventHandler += (_, e) => reported.Add(e.ExportedImageFilePath);
                    // The second result of Export is discarded.
                    exporter.Export(new[] { new SlideExportDescription(1, pictures[0]), new SlideExportDescription(2, pictures[1]) }, out _);
                }

                // Sequence equality checks count and order, so a picture reported twice or out of
                // order fails.
                Assert.Equal(pictures, reported);
            }
            finally
            {
                // The folder and all it holds are deleted even when an assertion above throws.
                Directory.Delete(folder, true);
            }
        }
    }
}
