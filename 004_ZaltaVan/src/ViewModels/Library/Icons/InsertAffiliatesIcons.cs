/*
 * Provides an icons source that offers nothing: the constructor and Initialize do no work, there
 * are no vertical categories, and TryInsertIcons always returns false without inserting. AllImages
 * is an unassigned auto-property, so it stays null until a caller sets it.
 */
using ZaltaVan.Model;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Helpers;
using PuCommon.Model.Helpers;
using ZaltaVan.ViewModels.Common;
using System.Collections.Generic;
using PuTranslations.Properties;
using ZaltaVan.ViewModels.Images;

namespace ZaltaVan.ViewModels.Library.Icons
{
    public class InsertAffiliatesIcons : InsertIconsImpl
    {
        public InsertAffiliatesIcons()
        {
        }

        public override List<PuImageBaseViewModel> AllImages { get; set; }

        internal void Initialize()
        {
            
        }

        public override List<PuCategoryViewModel> TryGetVerticalCategories()
        {
            return new List<PuCategoryViewModel>();
        }

        public override bool TryInsertIcons(PuLibraryItemResource puImage)
        {
            return false;
        }
    }
}
