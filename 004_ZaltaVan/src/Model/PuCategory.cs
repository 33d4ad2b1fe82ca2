using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model
{
    /// <summary>
    /// Holds a category name and whether it is checked. It carries no behaviour of its own.
    /// </summary>
    public class PuCategory : IPuCategory
    {
        public string Name { get; set; }
        public bool IsChecked { get; set; }
    }
}
