/*
 * Compiles a small icons-pack assembly from source at run time and copies it under a pack file
 * name into a new temporary folder. It then checks that ExtensionsLoaderService, given only that
 * folder through the minimal ILibraryFolders below, reports it as an icons extension with the
 * expected namespace, id, content folder and filters, and never as a maps extension. OfficeGlobals
 * gets an application that reports Office 2016 before the loader is asked for anything. The two
 * nested classes give only what the test needs and return null, false, zero or a default for every
 * other member.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using Microsoft.CSharp;
using Microsoft.Office.Core;
using Microsoft.Office.Tools;
using PuCommon.Model.Notifications;
using Xunit;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Office;

namespace BellaLio.Tests
{
    /// <summary>
    /// An extension pack is an assembly of the extension model (002) named like
    /// "PuIconsExtension_XXX.zip" in the extensions folder, exposing "&lt;assembly&gt;.Main".
    /// </summary>
    public class ExtensionPackTests
    {
        /// <summary>
        /// The pack's Main derives from PuPictureIconsLibraryExtension and returns its own
        /// assembly. The Id expected below is the namespace followed by this Name
        /// ("PuIconsExtensionSample" + "Sample").
        /// </summary>
        private const string PackSource = @"
namespace PuIconsExtensionSample
{
    public class Main : PuExtension.Model.PuPictureIconsLibraryExtension
    {
        public override string Name => ""Sample"";
        public override System.Reflection.Assembly GetAssembly() => typeof(Main).Assembly;
    }
}";

        [Fact]
        public void LoadsAnIconsPackDroppedInTheExtensionsFolder()
        {
            // A folder with a new GUID in its name keeps each run apart from other runs and from
            // any real extensions folder.
            string folder = Path.Combine(Path.GetTempPath(), "extensions-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string built = Path.Combine(folder, "PuIconsExtensionSample.dll");
            // The compile references System.dll and the assemblies that hold PuLibraryExtension
            // and IPuLibraryExtension, loaded from their files on disk. The pack's base class
            // therefore resolves against the same builds the test runs with. The assembly is
            // written to "built".
            var parameters = new CompilerParameters(new[]
            {
                "System.dll", typeof(PuExtension.Model.PuLibraryExtension).Assembly.Location, typeof(IPuLibraryExtension).Assembly.Location
            }, built);
            var result = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, PackSource);
            // Only errors fail the test. Warnings from the compile are let through.
            Assert.Empty(result.Errors.Cast<CompilerError>().Where(e => !e.IsWarning));
            // Only a file named as a pack is loaded: the same assembly under its .dll name is not.
            File.Copy(built, Path.Combine(folder, "PuIconsExtension_TST.zip"));

            // This is set before the loader is created or queried, so the pack's compatibility
            // check reads Office 2016.
            OfficeGlobals.Instance.PuOfficeApplication = new OfficeOfVersion(OfficeVersionType.Office2016);
            // The loader gets a folders object in which only ExtensionFolder has a value.
            var loader = new ExtensionsLoaderService(new Folders(folder));

            // The built-in shape icons come first, then the pack.
            var pack = Assert.Single(loader.GetIconsExtensions(), e => !e.IsZaltaVanExtension);
            Assert.Equal("PuIconsExtensionSample", pack.Namespace);
            Assert.Equal("PuIconsExtensionSampleSample", pack.Id);
            // The content folder prefix is the same "Resources.Content." that the flags library
            // passes to GetBellaLio.
            Assert.Equal("Resources.Content.", pack.ContentFolderAddIn);
            Assert.NotNull(pack.Filters);
            // The pack is an icons pack, so it must not show up among the maps extensions either.
            Assert.DoesNotContain(loader.GetMapsExtensions(), e => !e.IsZaltaVanExtension);
        }

        /// <summary>
        /// Every folder except ExtensionFolder is null, so any loader path that needs one of them
        /// gets null here.
        /// </summary>
        private sealed class Folders : ILibraryFolders
        {
            public Folders(string extensionFolder) { ExtensionFolder = extensionFolder; }
            public string ExtensionFolder { get; }
            public string TemplatesPreviewFolder => null;
            public string TombstonesFolder => null;
            public string TemplatesFolder => null;
            public string PPTTemplatesCacheFolder => null;
            public string ExcelTemplatesFolder => null;
            public string WordTemplatesFolder => null;
            public string MyTemplates => null;
            public string MyTemplatesFolder => null;
            public string FreepikFolder => null;
            public string FreepikCacheFolder => null;
            public string LocalImagesPreviewCacheFolder => null;
            public string LocalIconsPreviewCacheFolder => null;
            public string ExcelStylesFolderPath => null;
            public string SharedPicturesFolderPath => null;
            public string SharedIconsFolderPath => null;
        }

        /// <summary>
        /// The running Office, as far as a pack's compatibility check reads it.
        /// </summary>
        private sealed class OfficeOfVersion : IPuOfficeApplication
        {
            public OfficeOfVersion(OfficeVersionType version) { OfficeVersion = version; }
            public OfficeVersionType OfficeVersion { get; }
            /// <summary>
            /// UpdatedVersion, IsProtected and CustomTaskPanes only store what is set, and the void
            /// methods do nothing.
            /// </summary>
            public string UpdatedVersion { get; set; }
            public void ShowNotificationFromServerOrMarketing(Notification serverNotification, IMarketingNotificationsProvider notificationsProvider) { }
            public OfficeApplication OfficeApplication => default;
            public IFeatureUsageKeys FeatureUsageKeys => null;
            public bool IsProtectedOrInSlideShow => false;
            public bool CanSupportAutoScaleProperty => false;
            public bool CanActivateRibbonTab => false;
            public string Version => null;
            public string Name => null;
            public bool IsProtected { get; set; }
            public CustomTaskPaneCollection CustomTaskPanes { get; set; }
            public bool HasActiveOfficeObject => false;
            public bool CanRibbonBeEnabled => false;
            public bool HasActiveWindow => false;
            public bool ShowStickyNotification(StickyNotification stickyNotification) => false;
            public MsoLanguageID ActiveLanguageId => default;
            public void OnAddInShutdown() { }
            public void NotifyNotificationManagerOfUiState() { }
            public void OpenUserSettings() { }
            public int Hwnd => 0;
            public double Width => 0;
        }
    }
}
