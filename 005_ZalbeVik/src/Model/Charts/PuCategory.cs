/*
 * Category entry: a PuSerie plus an IsTotal flag that stays false unless set.
 */
namespace ZalbeVik.Model.Charts
{
    public class PuCategory : PuSerie
    {
        public bool IsTotal { get; set; } = false;
        public PuCategory(string name, double value, double percentage) : base(name, value, percentage) { }
        public PuCategory() { }
    }
}
