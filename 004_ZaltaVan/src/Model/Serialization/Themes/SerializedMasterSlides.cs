/*
 * Serialized master slides, adding nothing to the ThemeSlides they inherit.
 */
using ZaltaVan.Model.CompanyThemes;
using ZaltaVan.Model.Resources;
using ZaltaVan.Properties;

namespace ZaltaVan.Model.Serialization.Themes
{
    public class SerializedMasterSlides : ThemeSlides
    {
    }
}
