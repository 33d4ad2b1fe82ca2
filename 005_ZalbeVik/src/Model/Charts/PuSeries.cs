/*
 * Pairs either two series or a series and a category, depending on the constructor used; DataSerie
 * and the unused slot stay null until callers set them.
 */
namespace ZalbeVik.Model.Charts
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
        public PuSeries() { }
    }
}
