/*
 * Shared behavior for icon sets whose images are handed in by a caller and are fetched through the
 * resource manager only when inserted. Subclasses supply only Name, which appears in the progress
 * message. Initialize must run first, because it sets and sorts the list that the category,
 * selection and insertion methods read.
 */
using ZaltaVan.Model.Images;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZaltaVan.ViewModels.Common;
using SydaRel.Model.Managers;
using SydaRel.ViewModels.Content;
using SydaRel.ViewModels.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.Icons
{
    public abstract class InsertPuImageIconsImpl : InsertIconsImpl
    {
        #region Delegates

        protected abstract string Name { get; }

        #endregion

        #region Properties & Datamembers
        private List<IPuImageViewModel> _puImages = new List<IPuImageViewModel>();
        public override List<IPuImageViewModel> Images
        {
            get
            {
                return _puImages;
            }
        }
        #endregion
        #region Methods

        internal void Initialize(List<IPuImageViewModel> puImages)
        {
			try
			{
				ProgressManager.Update(string.Format("Initializing {0}", Name));

				// This keeps the caller's list instance rather than a copy, so later changes made
				// through either reference are visible to both.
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
            // The horizontal category argument is ignored here; vertical categories come from
            // every image.
            return InsertResourcesViewModel.GetVerticalCategories(_puImages);
        }

        public override bool TryInsertIcons()
        {
            var selectedImageFiles = new List<string>();
            foreach (var puImage in _puImages)
            {
				// Only insert selected images that isn't already temporarily saved and already sretrieved from server
                if (!puImage.PuLibraryItemResource.FileNameWithoutExtension.StartsWith("POWER_USER_ID_ICONS_") && 
                    !File.Exists(puImage.PuLibraryItemResource.FilePath) && 
                    puImage.IsSelected)
                {
                    // The path returned by UnStreamFile, not FilePath, is what gets inserted.
                    selectedImageFiles.Add(ZaltaVan.Model.Resources.Resource.Instance.UnStreamFile(puImage.PuLibraryItemResource));
                }
            }

            // An empty selection skips both logging and insertion; either way the method returns
            // false.
            if (selectedImageFiles.Count > 0)
            {
                LogHelper.Information(string.Format("There are {0} image icons to insert.", selectedImageFiles.Count));

                // Insert Icons
                SlideManager.Instance.InsertImages(selectedImageFiles, true);
            }
            return false;
        }

        public override bool HasSelectedIcons()
        {
            return _puImages.Any(p => p.IsSelected);
        }
        #endregion
    }
}
