namespace PuCommon.Properties
{
    /// <summary>
    /// The translated texts under the name the add-ins also use: the same keys, read from the one
    /// PuTranslations.Properties.Translations resource.
    /// </summary>
    public class Translations : PuTranslations.Properties.Translations
    {
    }
}
