/*
 * Picture source for images handed in by a caller. Initialize stores and sorts the list, and
 * TryGetVerticalCategories reads it, ignoring its argument. TryInsertPicture works only on the
 * picture passed to it: it fetches the file through the resource manager and places it on the
 * slide.
 */
using ZaltaVan.Model.Images;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Resources;
using ZaltaVan.ViewModels.Common;
using SydaRel.Model.Managers;
using SydaRel.ViewModels.Content;
using SydaRel.ViewModels.Interfaces;
using System;
using System.Collections.Generic;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.Pictures
{
    public class InsertPuPictureIcons : InsertPicturesImpl
    {
        #region Properties & Datamembers

        public override List<IPuImageViewModel> Images
        {
            get
            {
                return _puImages;
            }
        }

        private List<IPuImageViewModel> _puImages = new List<IPuImageViewModel>();

        #endregion
        #region Methods

        public void Initialize(List<IPuImageViewModel> puImages)
        {
			try
			{
				ProgressManager.Update("Initializing Power-user pictures");

				// This stores the caller's list instance, not a copy.
				_puImages = puImages;

				SortImages(_puImages);
			}
			catch (Exception ex)
			{
                LogHelper.Error(ex);
			}
        }

        public override List<PuCategoryViewModel> TryGetVerticalCategories(PuCategoryViewModel horizontalCategory)
        {
            return InsertResourcesViewModel.GetVerticalCategories(_puImages);
        }

        /// <summary>
        /// Returns true only when fetching, inserting and the temp-folder step all finish. Any
        /// exception, including the cast failing when the resource instance is not a
        /// ResourcesManager, is logged and gives false, even though the picture may already be on
        /// the slide.
        /// </summary>
        public override bool TryInsertPicture(PuLibraryItemResource puImage)
        {
            try
            {
                LogHelper.Information("Trying to insert the selected picture");
                // Insert image
                SlideManager.Instance.InsertImage(Resource.Instance.UnStreamFile(puImage), false);

                ((ResourcesManager)Resource.Instance).AfterTempFolderUsed();
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }
        #endregion
    }
}
