/*
 * Template category with an IsUsed flag and a shared category instance named All.
 */
using ZaltaVan.Model;

namespace SydaRel.Model
{
    public class PuTemplateCategory : PuCategory
    {
        public static readonly PuTemplateCategory AllCategory = new PuTemplateCategory { Name = "All" };

        public bool IsUsed { get; set; }
    }
}
