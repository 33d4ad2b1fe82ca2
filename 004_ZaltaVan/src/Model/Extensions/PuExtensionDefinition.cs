/*
 * Base for extension download entries; it works out where a downloaded extension file lives on
 * disk. The file name joins Name, an underscore, ModificationDateString and the extension suffix,
 * so each modification date maps to its own local file. LocalPath places that name in the
 * extension folder given by OfficeGlobals. ExtensionType is derived from Name through
 * ExtensionsHelper.
 */
using System.IO;
using ZaltaVan.Model.Download;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Office;
using JetBrains.Annotations;
using PuCommon.Model.IO;
using PuTranslations.Properties;
using ZaltaVan.Model.Files;

namespace ZaltaVan.Model.Extensions;

public abstract class PuExtensionDefinition : DownloadFile
{
    private const string MODIFICATION_DATE_SEPARATOR = "_";

    public override string FileExtension { get; set; } = SharedConstants.EXTENSION.EXTENSION;

    protected PuExtensionDefinition(string name, string displayName, string serverPath, bool isLazyDownload, bool isZaltaVanCompany, string modificationDate, string context) : base(name, displayName, serverPath, isLazyDownload, isZaltaVanCompany, modificationDate, context)
    {
    }

    public ExtensionType ExtensionType => ExtensionsHelper.GetExtensionType(Name);

    public override string FileName => Name + MODIFICATION_DATE_SEPARATOR + ModificationDateString + FileExtension;
    public override string LocalFolder => OfficeGlobals.Instance.ExtensionFolder;
    public override string LocalPath => Path.Combine(LocalFolder, FileName);
}
