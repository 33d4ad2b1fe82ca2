/*
 * Internal service contract for tombstones that mixes model settings with view-model types.
 * Initialize returns a TombstonesSettings, and most other members take that type as input.
 * RefreshTombstones receives a selection-changed event handler for the items it builds and returns
 * them as image view models. GetDefaultLayoutSlideIndex is overloaded. Given a layout list it
 * returns an int; with no arguments it returns an int? that may be null. InsertTombstones returns
 * a list of ints.
 */
using ZaltaVan.Model.SharedLibraries;
using ZaltaVan.ViewModels.Images;
using SydaRel.ViewModels.Library.Tombstones;
using SydaRel.ViewModels.Tombstones;
using System;
using System.Collections.Generic;

namespace SydaRel.Model.Library.Tombstones
{
    internal interface ITombstonesService
    {
        List<PuImageBaseViewModel> RefreshTombstones(Dictionary<string, int> dictDataLinks, TombstonesSettings tombstonesSettings, TombstoneLayoutViewModel tombstoneLayout, EventHandler<PuCheckBoxImageViewModel> tombstonesSelectionChanged, List<int> filteredElements);
        void DownloadTombstoneImages(TombstonesSettings tombstonesSettings, Dictionary<string, TombstoneError> tombstoneErrors);
        void CleanTombstonesImages(TombstonesSettings tombstonesSettings, List<TombstoneLayoutViewModel> tombstoneLayoutViewModels);
        int GetDefaultLayoutSlideIndex(List<TombstoneLayoutViewModel> tombstonesLayouts);
        int? GetDefaultLayoutSlideIndex();
        void SetDefaultLayout(int slideIndex);
        TombstonesSettings Initialize();
        bool DownloadFilesIfNeeded(PuSharedTombstone tombstone);
        List<int> InsertTombstones(PuOfficeComWrapper.Ppt.IPptPresentation presentation, List<int> tombstoneIndexes, TombstonesSettings tombstonesSettings, int tombstoneLayoutSlideIndex, string tombstonesImagesFolder, int slideIndex);
    }
}
