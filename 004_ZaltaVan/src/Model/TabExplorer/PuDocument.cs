/*
 * Tab explorer entry for a Word document; it only overrides OfficeType to Word.
 */
using ZaltaVan.ViewModels.TabExplorer;

namespace ZaltaVan.Model.TabExplorer
{
    public class PuDocument : PuOfficeObjectViewModel
    {
        public PuDocument()
        {
        }

        public override PuOfficeType OfficeType => PuOfficeType.Word;
    }
}
