/*
 * A filter header whose display name is simply its name.
 */
namespace ZaltaVan.Model.Library.Filters
{
    public class BasicHeader : Header
    {
        public BasicHeader(string name, int index) : base(name, name, index)
        {
        }
    }
}
