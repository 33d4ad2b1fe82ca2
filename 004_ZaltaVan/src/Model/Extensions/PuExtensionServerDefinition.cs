/*
 * Extension entry taken from server data; it passes every argument unchanged to the base, which
 * computes its local file name and path.
 */
using ZaltaVan.Model.Library;

namespace ZaltaVan.Model.Extensions;

public class PuExtensionServerDefinition : PuExtensionDefinition
{
    public PuExtensionServerDefinition(string name, string displayName, string serverPath, bool isLazyDownload, bool isZaltaVanCompany, string modificationDate, string context) : base(name, displayName, serverPath, isLazyDownload, isZaltaVanCompany, modificationDate, context)
    {
    }
}
