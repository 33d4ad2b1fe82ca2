/*
 * Holds a single property: the serialized master slides with their path and date.
 */
namespace ZaltaVan.Model.Serialization.Company.Themes
{
    public class SerializedThemes
    {
        #region Properties (1)

        public SerializedMasterSlides MasterSlides { get; set; }

        #endregion Properties
    }
}
