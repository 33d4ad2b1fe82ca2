/*
 * Derives from ThemeSlides and adds no members of its own.
 */
using ZaltaVan.Model.CompanyThemes;

namespace ZaltaVan.Model.Serialization.Company.Themes
{
    public class SerializedMasterSlides : ThemeSlides
    { }
}
