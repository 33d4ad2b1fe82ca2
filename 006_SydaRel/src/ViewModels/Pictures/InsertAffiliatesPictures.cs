/*
 * Picture source that offers the server's affiliates as vertical categories, but it has no images
 * (Images is null) and never inserts anything.
 */
using ZaltaVan.Model.Images;
using ZaltaVan.Model;
using ZaltaVan.Model.Affiliates;
using ZaltaVan.Model.Helpers;
using ZaltaVan.ViewModels.Common;
using SydaRel.ViewModels.Interfaces;
using System.Collections.Generic;

namespace SydaRel.ViewModels.Pictures
{
    public class InsertAffiliatesPictures : InsertPicturesImpl
    {
        #region Properties & Datamembers

        public override List<IPuImageViewModel> Images
        {
            get
            {
                return null;
            }
        }
        #endregion
        #region Methods

        internal void Initialize()
        {
        }

        public override List<PuCategoryViewModel> TryGetVerticalCategories(PuCategoryViewModel horizontalCategory)
        {
            var verticalCategories = new List<PuCategoryViewModel>();
            // This creates one category per affiliate, named after it and kept in server order;
            // the horizontal category argument is not used, and an empty affiliate list yields an
            // empty result.
            foreach (var affiliateName in ServerManager.Instance.PictureAffiliates)
            {
                var vertical = new PuCategoryViewModel
                {
                    Name = affiliateName.Name
                };
                verticalCategories.Add(vertical);
            }
            return new List<PuCategoryViewModel>(verticalCategories);
        }

        public override bool TryInsertPicture(PuLibraryItemResource puImage)
        {
            // This always returns false without inserting anything.
            return false;
        }
        #endregion
    }
}
