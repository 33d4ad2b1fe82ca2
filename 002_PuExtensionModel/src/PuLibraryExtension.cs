using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.Model.Office;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using ZaltaVan.ViewModels.Common;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;

#nullable enable
namespace PuExtension.Model;

public abstract class PuLibraryExtension : IPuLibraryExtension
{
    /// <summary>
    /// Combined with the assembly name to form Id, so it must be unique within one assembly.
    /// </summary>
    public abstract string Name { get; }

    /// <summary>
    /// General assembly of the extension.
    /// </summary>
    /// <returns>Assembly of Extension.</returns>
    public abstract Assembly GetAssembly();

    /// <summary>
    /// Namespace in .NET extension.
    /// </summary>
    public string Namespace => GetAssembly().GetName().Name;

    /// <summary>
    /// Extension resource unique id.
    /// </summary>
    public string Id => Namespace + Name;

    /// <summary>
    /// Folder containing resource previews.
    /// </summary>
    public virtual string PreviewsFolder => "Resources/Previews/";

    /// <summary>
    /// Folder containing resource content.
    /// </summary>
    public virtual string ContentFolder => "Resources/Content/";

    /// <summary>
    /// Extension type for resource preview files.
    /// </summary>
    public virtual string PreviewFilesExtension => ".png";

    /// <summary>
    /// Extension type for resource content files.
    /// </summary>
    public virtual string ContentFilesExtension => ".png";

    /// <summary>
    /// Defines the order in which the library resources are displayed.
    /// </summary>
    public virtual int Order => 200;

    /// <summary>
    /// Will be true only for the default extension.
    /// </summary>
    public virtual bool IsZaltaVanExtension => false;

    /// <summary>
    /// If true images will be scaled to "NoResize".
    /// </summary>
    public virtual bool ArePreviewsInOriginalSize => false;

    /// <summary>
    ///  Minimum versions of Word/Excel/Outlook/PowerPoint/Project/SharePoint Workspace with which the extension is compatible.
    /// </summary>
    [Obsolete("2025-08-14 - Replaced by MinimalOfficeVersion. This property is needed for extensions created before this date.")]
    public virtual List<OfficeVersionType> CompatibilityVersions => [OfficeVersionType.Office2007
        , OfficeVersionType.Office2010
        , OfficeVersionType.Office2013
        , OfficeVersionType.Office2016
        , OfficeVersionType.Office2019
        , OfficeVersionType.Office365
        , OfficeVersionType.PowerUser2025
    ];

    /// <summary>
    /// Minimum version of Word, Excel (not used yet), Outlook, PowerPoint with which the extension is compatible.
    /// </summary>
    public virtual OfficeVersionType MinimalOfficeVersion => OfficeVersionType.Office2007;

    /// <summary>
    /// Compares the running Office version against MinimalOfficeVersion, which relies on
    /// OfficeVersionType values being declared in ascending order.
    /// </summary>
    public bool IsCompatible => OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= MinimalOfficeVersion;

    /// <summary>
    /// If true the SVG can contain more colors.
    /// </summary>
    public virtual bool IsSvgMultiColor => false;

    /// <summary>
    /// If true SVG can be recolored.
    /// </summary>
    public virtual bool CanRecolorIcons => false;

    /// <summary>
    /// If true the icon can be resized.
    /// </summary>
    public virtual bool CanResizeIcon => false;

    /// <summary>
    /// Base multiplier for 1/1.5/2/3/6 insert sizes.
    /// </summary>
    public virtual float InsertFactor => 1.0f;

    /// <summary>
    /// Filters for the extension.
    /// </summary>
    public virtual List<Header> Filters { get; private set; }

    /// <summary>
    /// Content folder for RESX file.
    /// </summary>
    public string ContentFolderAddIn{
        get
        {
            // Converts the folder path to manifest resource name form, e.g. "Resources/Content/"
            // becomes "Resources.Content.".
            string folder = ContentFolder.Replace("/", ".");
            // A path given without a trailing slash, e.g. "Resources/Content", still gets the dot
            // separator and becomes "Resources.Content.".
            if (!ContentFolder.EndsWith("/"))
            {
                folder += ".";
            }

            return folder;
        }
    }

    /// <summary>
    /// Initialize IPuLibraryExtension properties. If the Add-In has its own IPuLibraryExtension implementation, it should call this function in the Initialize() function.
    /// </summary>
    public virtual void Initialize()
    {
        // Filters stays unset until this runs, so it must be called before Filters is read.
        Filters = GetFilters();
    }

    private List<Header> GetFilters()
    {
        try
        {
            List<Header> headers = HeaderFactory.GetHeaders(GetFiltersStr());
            // In order to prevent compatibility with previous extensions, we need to add the search headers from the resource file.
            headers = AddSearchHeaders(headers);
            return headers;
        } catch (Exception ex)
        {
            // Any failure while loading filters is only logged, and an empty list is returned so
            // the extension still loads without filters.
            LogHelper.Warning(ex.Message);
            return [];
        }
    }

    private string GetFiltersStr()
    {
        // The filter file for the current UI language is tried first; when it is missing or empty,
        // the "en-us" file is used.
        string filtersStr = GetFiltersStr(BellaLioManager.GetLanguageSuffix());
        if (string.IsNullOrEmpty(filtersStr))
            filtersStr = GetFiltersStr("en-us");

        return filtersStr;
    }

    private string GetFiltersStr(string languageSuffix)
    {
        // The file is looked up as "<Namespace>.Data.filters<suffix>.json", so the embedded file
        // name has to match the language suffix exactly.
        return EmbeddedResourceHelper.GetFileContent($"{Namespace}.Data.filters{languageSuffix}.json", GetAssembly());
    }
    
    /// <summary>
    /// This is a temporary method to add the search headers from the old resource file to the filters. Instead of the filter file, we read the data from the resource file.
    /// </summary>
    private List<Header> AddSearchHeaders(List<Header> headers)
    {
        // A pack whose filter file already defines a search filter is left untouched, so generated
        // and hand-written search data never mix.
        if (headers.Any(h => h is SearchHeader))
        {
            return headers;
        }

        IdHeader? idHeader = (IdHeader?)headers.FirstOrDefault(h => h is IdHeader);
        // Without an ID filter there are no resource IDs to read tag categories from, so no search
        // filter is added.
        if (idHeader is null)
        {
            return headers;
        }
        
        ExtensionType extensionType = ExtensionsHelper.GetExtensionType(Namespace);
        ResourceManager? resourceManager = GetResourceManager(extensionType);
        List<PuResource> bellaLio = BellaLioHelper.GetBellaLio(this, resourceManager);

        Dictionary<string, PuResource> puResourceDictionary = new Dictionary<string, PuResource>();
        foreach (PuResource puResource in bellaLio)
        {
            // Indexer assignment instead of Add, so a duplicate resource Id keeps the last entry
            // instead of throwing.
            puResourceDictionary[puResource.Id] = puResource;
        }

        // The current header count is passed as the new header's position, which places the search
        // filter after all filters loaded from the file.
        Header header = Header.CreateHeader("Search [search]", headers.Count);

        // Go through all IDs and add the tag categories of their resources
        foreach (FilterValue filterValue in idHeader.Data)
        {
            // Every ID in the ID filter must have a resource with the same Id, or the dictionary
            // lookup throws; GetFilters then catches it, logs a warning and the extension gets no
            // filters at all.
            List<PuCategoryViewModel> categories = puResourceDictionary[filterValue.Value].TagCategories;
            // Category names are joined into one search value, e.g. categories "Arrows" and
            // "Shapes" give "Arrows//Shapes".
            string tagCategory = string.Join("//", categories.Select(c => c.Name));
            header.AddData(tagCategory, tagCategory);
        }
        
        headers.Add(header);

        return headers;
    }
    
    /// <summary>
    /// Get all resources for this extension.
    /// </summary>
    /// <param name="extensionType">Type of the extension. Load the resources from another resx file depending on this parameter.</param>
    public List<PuImageBaseViewModel> GetPuImages(ExtensionType extensionType)
    {
        ResourceManager? resourceManager = GetResourceManager(extensionType);

        return BellaLioHelper.GetPuImages(this, resourceManager);
    }

    private ResourceManager? GetResourceManager(ExtensionType extensionType)
    {
        string extensionFileName = extensionType.GetPropertiesFileName();
        Assembly assembly = GetAssembly();

        // The resource base name is built from the assembly name and the file name for the
        // extension type, so each extension type reads its own resx from the same assembly.
        ResourceManager resourceManager = new ResourceManager($"{Namespace}.Properties.{extensionFileName}", assembly);

        return resourceManager;
    }
}
