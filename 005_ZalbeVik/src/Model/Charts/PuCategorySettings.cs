/*
 * Per-category settings pairing a name with whether it is a total.
 */
using ZalbeVik.Model.Helpers;

namespace ZalbeVik.Model.Charts
{
    internal class PuCategorySettings
    {
        public string Name { get; set; }
        public bool IsTotal { get; set; }
    }
}
