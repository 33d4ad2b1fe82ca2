/*
 * Icon source with no content: Initialize has nothing inside its try, so nothing is ever logged.
 * Vertical categories come back as an empty list, inserting always returns false, and AllImages
 * stays null.
 */
using ZaltaVan.ViewModels.Interfaces;

using System;
using System.Collections.Generic;

using ZaltaVan.Model;
using ZaltaVan.Model.Images;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;

using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.Images;



namespace ZaltaVan.ViewModels.Library.Icons
{
    public class InsertCompanyIcons : InsertIconsImpl
    {
        internal void Initialize()
        {
            try
            {
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public override List<PuCategoryViewModel> TryGetVerticalCategories()
        {
            // A new list is made on each call, so a caller that adds to it changes no state shared
            // with other calls.
            return new List<PuCategoryViewModel>();
        }

        public override bool TryInsertIcons(PuLibraryItemResource puImage)
        {
            return false;
        }

        /// <summary>
        /// AllImages is null here, not an empty list, so callers must check for null.
        /// </summary>
        public override List<PuImageBaseViewModel> AllImages { get; set; } = null;
    }
}
