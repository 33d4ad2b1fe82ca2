/*
 * Provides a pictures source that loads nothing: MaxImagesToLoad is zero, the constructor and
 * Initialize are empty, and no vertical categories are returned. AllImages stays null until
 * assigned.
 */
using System.Collections.Generic;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.Images;

namespace ZaltaVan.ViewModels.Library.Pictures
{
    public class InsertAffiliatesPictures : InsertResourcesImpl
    {
        public InsertAffiliatesPictures()
        {
        }

        protected override int MaxImagesToLoad => 0;

        public override List<PuImageBaseViewModel> AllImages { get; set; }

        internal void Initialize()
        {
            
        }

        public override List<PuCategoryViewModel> TryGetVerticalCategories()
        {
            return new List<PuCategoryViewModel>();
        }
    }
}
