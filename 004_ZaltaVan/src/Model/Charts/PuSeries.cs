/*
 * Groups the series for one chart point, either two series or one series with its category;
 * whatever a constructor does not take stays null, and DataSerie is only ever set from outside.
 */
namespace ZaltaVan.Model.Charts
{
    public class PuSeries
    {
        public PuSerie Serie1 { get; set; }
        public PuSerie Serie2 { get; set; }
        public PuCategory Category { get; set; }
        public PuSerie DataSerie { get; set; }

        public PuSeries(PuSerie puSerie1, PuSerie puSerie2)
        {
            Serie1 = puSerie1;
            Serie2 = puSerie2;
        }

        public PuSeries(PuSerie puSerie, PuCategory puCategory)
        {
            Serie1 = puSerie;
            Category = puCategory;
        }

        public PuSeries()
        {
        }
    }
}
