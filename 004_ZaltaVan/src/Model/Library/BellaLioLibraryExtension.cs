using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library;

namespace ZaltaVan.Model.Library
{
    /// <summary>
    /// One of the built-in libraries (the resource classes of BellaLioProperties): a library
    /// extension of the namespace "BellaLio" the inserters test for, whose items are the entries of
    /// its resource class "BellaLio.Properties.&lt;set&gt;"; listed by the extensions loader before
    /// the extension packs.
    /// </summary>
    public class BellaLioLibraryExtension : IPuLibraryExtension
    {
        public const string NAMESPACE = "BellaLio";

        private readonly string _set;

        public BellaLioLibraryExtension(string set)
        {
            _set = set;
        }

        public string Name => _set;
        public string Id => Namespace + Name;
        public int Order => 0;
        public bool IsZaltaVanExtension => true;
        public string Namespace => NAMESPACE;
        public string PreviewsFolder => "Resources/Previews/";
        public string ContentFolder => "Resources/Content/";
        public string ContentFolderAddIn => "Resources.Content.";
        public string PreviewFilesExtension => ".png";
        public string ContentFilesExtension => ".png";
        public bool IsCompatible => true;
        public bool CanRecolorIcons => false;
        public float InsertFactor => 1f;
        public bool CanResizeIcon => false;
        public bool ArePreviewsInOriginalSize => false;
        public List<Header> Filters { get; } = new List<Header>();

        public void Initialize()
        {
        }

        public Assembly GetAssembly() => typeof(BellaLio.Properties.Maps).Assembly;

        public List<PuImageBaseViewModel> GetPuImages(ExtensionType extensionType)
        {
            return BellaLioHelper.GetPuImages(this, new ResourceManager($"{Namespace}.Properties.{_set}", GetAssembly()));
        }
    }
}
