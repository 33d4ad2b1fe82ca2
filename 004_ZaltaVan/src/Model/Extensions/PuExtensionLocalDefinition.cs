/*
 * Extension entry for a locally known extension: no display name or server path, not lazy or
 * company, with a credentials prompt naming it as context.
 */
using ZaltaVan.Model.Library;
using PuCommon.Model.IO;
using PuTranslations.Properties;

namespace ZaltaVan.Model.Extensions;

public class PuExtensionLocalDefinition : PuExtensionDefinition
{
    public PuExtensionLocalDefinition(string name, string modificationDate) : base(name, "", "", false, false, modificationDate, string.Format(Translations.PLEASE_PROVIDE_CREDENTIALS_FOR_X_EXTENSION, name))
    {
    }
}
