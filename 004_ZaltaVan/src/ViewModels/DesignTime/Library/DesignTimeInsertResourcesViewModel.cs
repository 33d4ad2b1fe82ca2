/*
 * Design-time resources view with two horizontal categories, All and Pie, and null library
 * settings. Every image and filter override throws NotImplementedException, so the designer view
 * must not trigger them.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.Images;

namespace ZaltaVan.ViewModels.DesignTime.Library
{
    class DesignTimeInsertResourcesViewModel : InsertResourcesViewModel
    {
        public DesignTimeInsertResourcesViewModel()
        {
            // The property is getter-only, so it can only be set here in the constructor; it is
            // left null.
            FilterableLibrarySettings = null;
            // Add requires HorizontalCategories to exist already from the base constructor.
            HorizontalCategories.Add(new PuCategoryViewModel("All"));
            HorizontalCategories.Add(new PuCategoryViewModel("Pie"));
        }
        protected override FilterableLibrarySettings FilterableLibrarySettings { get; }

        /// <summary>
        /// Like the three overrides below, this throws whenever it is called.
        /// </summary>
        public override List<PuImageBaseViewModel> GetImagesInCategory()
        {
            throw new NotImplementedException();
        }

        public override List<PuImageBaseViewModel> GetAllImagesInCategory()
        {
            throw new NotImplementedException();
        }

        protected override void FilterWithHorizontalCategory(PuCategoryViewModel horizontalCategory)
        {
            throw new NotImplementedException();
        }

        protected override void FilterWithVerticalCategory(PuCategoryViewModel category)
        {
            throw new NotImplementedException();
        }
    }
}
