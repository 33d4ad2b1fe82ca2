using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model
{
    /// <summary>
    /// Holds a category's id and name and whether it is checked. It carries no behaviour of its
    /// own.
    /// </summary>
    public class PuCategory : IPuCategory
    {
        public PuCategory()
        {
        }

        /// <summary>
        /// A library category (an extension, a shared or configured folder), known by its id.
        /// </summary>
        public PuCategory(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; }
        public string Name { get; set; }
        public bool IsChecked { get; set; }
    }
}
