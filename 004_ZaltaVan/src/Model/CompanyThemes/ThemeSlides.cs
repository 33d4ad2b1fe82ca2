/*
 * Holds a theme slides path and its modification date, both as strings.
 */
namespace ZaltaVan.Model.CompanyThemes
{
    public class ThemeSlides
    {
        #region Properties (2)

        public string Path { get; set; }

        public string ModificationDate { get; set; }

        #endregion Properties
    }
}
