/*
 * An icon source whose only real work is listing categories: one vertical category for each entry
 * in ServerManager.Instance.IconAffiliates, named after that entry. It exposes no images (Images
 * is null), and Initialize does nothing. It never inserts icons or reports a selection; both of
 * those methods always return false.
 */
using ZaltaVan.Model;
using SydaRel.ViewModels.Interfaces;
using System.Collections.Generic;

namespace SydaRel.ViewModels.Icons
{
    public class InsertAffiliatesIcons : InsertIconsImpl
    {
        public override List<IPuImageViewModel> Images { get { return null; } }

        internal void Initialize()
        {

        }

        public override List<ZaltaVan.ViewModels.Common.PuCategoryViewModel> TryGetVerticalCategories(ZaltaVan.ViewModels.Common.PuCategoryViewModel horizontalCategory)
        {
            var categories = new List<ZaltaVan.ViewModels.Common.PuCategoryViewModel>();
            // The horizontal category argument is ignored. If there are no affiliates, the result
            // is an empty list.
            foreach (var iconAffiliate in ZaltaVan.Model.Helpers.ServerManager.Instance.IconAffiliates)
            {
                categories.Add( new ZaltaVan.ViewModels.Common.PuCategoryViewModel() { Name = iconAffiliate.Name });
            }
            return new List<ZaltaVan.ViewModels.Common.PuCategoryViewModel>(categories);
        }

        public override bool TryInsertIcons()
        {
            return false;
        }

        public override bool HasSelectedIcons()
        {
            return false;
        }
    }
}
