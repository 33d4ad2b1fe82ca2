/*
 * Lists five insertable resource kinds; Map, numbered zero, is the default value.
 */
namespace ZaltaVan.Model.Enums
{
    public enum InsertResourceType
    {
        Map,
        SpecialChart,
        Icon,
        Picture,
        Templates,       
    }
}
