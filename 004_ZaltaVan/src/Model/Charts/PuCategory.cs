/*
 * A chart series entry that can also be marked as a total; IsTotal starts false.
 */
namespace ZaltaVan.Model.Charts
{
    public class PuCategory : PuSerie
    {
        public bool IsTotal { get; set; } = false;

        public PuCategory(string name, double value, double percentage) : base(name, value, percentage)
        {           
        }

        public PuCategory()
        {
        }
    }
}
