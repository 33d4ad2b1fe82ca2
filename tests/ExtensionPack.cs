using System;
using System.CodeDom.Compiler;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Resources;
using Microsoft.CSharp;
using Xunit;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Library;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.TaskPane;

namespace LibraryTests
{
    /// <summary>
    /// An extension pack as the extensions loader finds it: a picture icons pack holding one icon, "Star", built
    /// into a new extensions folder. Shared by the add-ins' tests (they reference 002, the extension model).
    /// </summary>
    internal static class ExtensionPack
    {
        private const string PackSource = @"
namespace PuPictureIconsExtensionSample
{
    public class Main : PuExtension.Model.PuPictureIconsLibraryExtension
    {
        public override string Name => ""Sample"";
        public override System.Reflection.Assembly GetAssembly() => typeof(Main).Assembly;
    }
}";

        /// <summary>The extensions folder holding the pack.</summary>
        public static string Build()
        {
            string folder = Path.Combine(Path.GetTempPath(), "extensions-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string items = Path.Combine(folder, "PuPictureIconsExtensionSample.Properties.PictureIcons.resources");
            using (var writer = new ResourceWriter(items))
            {
                writer.AddResource("Star", new byte[] { 1 });
                writer.AddResource("Star_Description", "Star");
            }
            string content = Path.Combine(folder, "PuPictureIconsExtensionSample.g.resources");
            var png = new MemoryStream();
            using (var bitmap = new Bitmap(40, 40)) bitmap.Save(png, ImageFormat.Png);
            using (var writer = new ResourceWriter(content))
            {
                writer.AddResource("resources/content/star.png", new MemoryStream(png.ToArray()));
            }
            string built = Path.Combine(folder, "PuPictureIconsExtensionSample.dll");
            var parameters = new CompilerParameters(new[]
            {
                "System.dll", typeof(PuExtension.Model.PuLibraryExtension).Assembly.Location, typeof(IPuLibraryExtension).Assembly.Location
            }, built);
            parameters.EmbeddedResources.Add(items);
            parameters.EmbeddedResources.Add(content);
            var result = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, PackSource);
            Assert.Empty(result.Errors.Cast<CompilerError>().Where(e => !e.IsWarning));
            File.Move(built, Path.Combine(folder, "PuPictureIconsExtension_TST.zip"));
            File.Delete(items);
            File.Delete(content);
            return folder;
        }

        /// <summary>
        /// The pane opened as the insert icons, maps, (where asked) pictures and (where given) templates buttons open
        /// it, each setting the inserter's startup library: the icons list the built-in flags and the pack's icon, which
        /// a click inserts (the document's shapes then one more); the maps list the built-in maps; the pictures, with no
        /// picture pack, team or configured folder, only their configure tab.
        /// </summary>
        public static void OpenPaneAsTheInsertButtonsDo(TaskPaneLibraryViewModel pane, IOfficeInserter inserter, bool pictures, LibraryType? templates, Func<int> shapes)
        {
            // A pack's compatibility check reads the Office version, fixed under unit tests.
            ConstantsUnitTests.UNIT_TESTING = true;
            try
            {
                inserter.SetStartupLibrary(LibraryType.Icons);
                pane.Initialize();
                Assert.Equal(LibraryType.Icons, pane.Library);
                var flags = pane.Icons.PuExtensionsIcons.Single(i => i.LibraryExtension.Name == "Flags");
                Assert.Equal(typeof(BellaLio.Properties.Flags).GetProperties().Count(p => p.PropertyType == typeof(Bitmap)), flags.AllImages.Count);
                var pack = pane.Icons.PuExtensionsIcons.Single(i => !i.LibraryExtension.IsZaltaVanExtension);
                pane.Icons.HorizontalCategory = pane.Icons.HorizontalCategories.Single(c => c.Id == pack.HorizontalCategory.Id);
                var before = shapes();
                pane.Icons.SelectTileCommand.Execute(Assert.Single(pack.AllImages));
                Assert.Equal(before + 1, shapes());

                inserter.SetStartupLibrary(LibraryType.Maps);
                pane.Initialize();
                Assert.Equal(LibraryType.Maps, pane.Library);
                Assert.Equal(typeof(BellaLio.Properties.Maps).GetProperties().Count(p => p.PropertyType == typeof(Bitmap)), pane.Maps.PuExtensionsMaps.Single().AllImages.Count);

                if (pictures)
                {
                    inserter.SetStartupLibrary(LibraryType.Pictures);
                    pane.Initialize();
                    Assert.Equal(LibraryType.Pictures, pane.Library);
                    Assert.Equal("Configure libraries", Assert.Single(pane.Pictures.HorizontalCategories).Id);
                }

                if (templates == null) return;
                inserter.SetStartupLibrary(templates.Value);
                pane.Initialize();
                Assert.Equal(LibraryType.Templates, pane.Library);
            }
            finally
            {
                ConstantsUnitTests.UNIT_TESTING = false;
            }
        }
    }
}
