/*
 * Covers the tombstone workflow. Initialize builds the TombstonesSettings from a download helper,
 * and the other methods take those settings. DownloadTombstoneImages records failures into a
 * caller-supplied dictionary keyed by string. RefreshTombstones returns image view models wired to
 * a selection-changed handler, and InsertTombstones places the chosen indexes on a slide. The
 * remaining methods clean images and read or set the default layout slide.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.Model.Interfaces.Download;
using ZaltaVan.ViewModels;
using SydaRel.Model.Tombstones;
using SydaRel.ViewModels.Library.Tombstones;
using SydaRel.ViewModels.Tombstones;
using ZaltaVan.ViewModels.Images;
using PuCheckBoxImageViewModel = ZaltaVan.ViewModels.Images.PuCheckBoxImageViewModel;

namespace SydaRel.Model.Interfaces
{
    internal interface ITombstonesHelper
    {
        List<int> InsertTombstones( List<int> tombstoneIndexes, TombstonesSettings tombstonesSettings,
            int tombstoneLayoutSlideIndex, string tombstonesImagesFolder, int slideIndex);
        
        List<PuImageBaseViewModel> RefreshTombstones(Dictionary<string, int> dictDataLinks, TombstonesSettings tombstonesSettings,
            TombstoneLayoutViewModel tombstoneLayout, bool onlyRefresh,
            EventHandler<PuCheckBoxImageViewModel> tombstonesSelectionChangedEventHandler, List<int> filteredElements);
        
        void DownloadTombstoneImages(TombstonesSettings tombstonesSettings, Dictionary<string, TombstoneError> tombstoneErrors,
            IDownloadFilesHelper downloadFilesHelper);

        void CleanTombstonesImages(TombstonesSettings tombstonesSettings,
            List<TombstoneLayoutViewModel> tombstoneLayoutViewModels);

        int GetDefaultLayoutSlideIndex(List<TombstoneLayoutViewModel> tombstonesSettingsLayouts);
        void SetDefaultLayout(int slideIndex);

        TombstonesSettings Initialize(IDownloadFilesHelper downloadFilesHelper);
    }
}
