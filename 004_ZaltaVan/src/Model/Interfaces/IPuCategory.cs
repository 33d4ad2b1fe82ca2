/*
 * Contract for a named category whose checked state can be read and set.
 */
namespace ZaltaVan.Model.Interfaces
{
    public interface IPuCategory
    {
        string Name { get; set; }
        bool IsChecked { get; set; }
    }
}
