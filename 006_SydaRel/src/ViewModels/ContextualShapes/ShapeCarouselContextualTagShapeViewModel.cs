/*
 * Runs a carousel on a grouped PowerPoint shape whose members are numbered items, with one item
 * shown at a time. The current 1-based position is kept in _currentIndex and copied into a tag on
 * the group, so Initialize can restore it, falling back to whichever member is visible.
 * Previous/next navigation, thumbnail picking and deletion all end in SelectIndex, which writes
 * the tag, asks the tags service to show that item and refreshes the "n/total" badge. Opening the
 * preview panel builds one PNG thumbnail per item by showing each item in turn. _canClose is held
 * false around these steps, and navigation, picking and deletion return early while it is false.
 */
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Office;
using SydaRel.Model.COM;
using SydaRel.Model.ContextualShapes;
using SydaRel.Model.Helpers;
using PuCommon.Model.IO;
using ZaltaVan.Model.Images;
using PuCommon.Model.Logging;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Resources;
using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;
using PuTranslations.Properties;
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Windows.Media;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.ViewModels.ContextualShapes
{
    internal class ShapeCarouselContextualTagShapeViewModel : PptBaseWindowContextualTagShapeViewModel
    {
        /// <summary>
        /// Size limit in pixels passed to the image exporter for each thumbnail.
        /// </summary>
        private const int MAX_PREVIEW_PIXEL_SIZE = 240;

        private readonly IContextualShapesManagerService _contextualShapesManagerService;
        private readonly IShapeCarouselItemTagsService _shapeCarouselItemTagsService;
        private readonly IOfficeUndoService _undoService;

        /// <summary>
        /// 1-based position of the shown item, valid from 1 to ItemCount. It starts at 1 and is
        /// overwritten in Initialize.
        /// </summary>
        private int _currentIndex = 1;
        private ICommand _previousCommand;
        private ICommand _nextCommand;
        private ICommand _selectPreviewCommand;
        private ICommand _deleteShapeCommand;
        private bool _isPreviewOpen;
        private bool _canDeleteShape;
        /// <summary>
        /// Replaced as a whole by RefreshPreviews rather than edited in place, so bindings are
        /// notified through the PreviewItems setter.
        /// </summary>
        private ObservableCollection<ShapeCarouselPreviewItem> _previewItems = new ObservableCollection<ShapeCarouselPreviewItem>();
        private string _badgeText;

        public ImageSource PreviousImage { get; } = ResourcesManager.GetImageSource("move_previous_29x52.png");
        public ImageSource NextImage { get; } = ResourcesManager.GetImageSource("move_next_30x52.png");
        public ImageSource ShapeCarouselImage { get; } = ResourcesManager.GetImageSource("shape_carousel_neutral_48x48.png");

        public ShapeCarouselContextualTagShapeViewModel(
            IOfficeColorProvider colorProvider,
            IShapeHelper shapeHelper,
            IOfficeUndoService undoService,
            IContextualShapesManagerService contextualShapesManagerService,
            IShapeCarouselItemTagsService shapeCarouselItemTagsService)
            : base(colorProvider, shapeHelper)
        {
            _undoService = undoService;
            _contextualShapesManagerService = contextualShapesManagerService;
            _shapeCarouselItemTagsService = shapeCarouselItemTagsService;
        }

        protected override string ContextualShapeTag { get { return "POWER_USER_CONTEXTUAL_SHAPES_SHAPE_CAROUSEL"; } }

        public ICommand PreviousCommand
        {
            // Each command is created on first read and cached, so bindings always get the same
            // instance.
            get { return _previousCommand ?? (_previousCommand = RelayCommandFactory.CreateRelayCommand(ShowPrevious)); }
        }

        public ICommand NextCommand
        {
            get { return _nextCommand ?? (_nextCommand = RelayCommandFactory.CreateRelayCommand(ShowNext)); }
        }

        public ICommand SelectPreviewCommand
        {
            get { return _selectPreviewCommand ?? (_selectPreviewCommand = RelayCommandFactory.CreateRelayCommand<int>(SelectPreview)); }
        }

        public ICommand DeleteShapeCommand
        {
            get { return _deleteShapeCommand ?? (_deleteShapeCommand = RelayCommandFactory.CreateRelayCommand<int>(DeleteShape)); }
        }

        public bool IsPreviewOpen
        {
            get
            {
                return _isPreviewOpen;
            }
            set
            {
                // SetProperty returns false when the value is unchanged, so setting true twice
                // does not export the thumbnails again.
                if (!SetProperty(ref _isPreviewOpen, value))
                {
                    return;
                }

                // Thumbnails are rebuilt only when the panel opens. Closing it keeps the old
                // collection.
                if (value)
                {
                    RefreshPreviews();
                }
            }
        }

        public bool CanDeleteShape
        {
            get
            {
                return _canDeleteShape;
            }
            set
            {
                SetProperty(ref _canDeleteShape, value);
            }
        }

        public ObservableCollection<ShapeCarouselPreviewItem> PreviewItems
        {
            get
            {
                return _previewItems;
            }
            private set
            {
                SetProperty(ref _previewItems, value);
            }
        }

        public string BadgeText
        {
            get
            {
                return _badgeText;
            }
            private set
            {
                SetProperty(ref _badgeText, value);
            }
        }

        /// <summary>
        /// Queried from the tags service on every read, so it reflects deletions at once.
        /// </summary>
        private int ItemCount
        {
            get { return _shapeCarouselItemTagsService.GetItemsCount(_shape); }
        }

        protected override void UpdateColors()
        {
        }

        protected override void Update()
        {
        }

        public override void Initialize(PptShape shape)
        {
            try
            {
                _canClose = false;
                _shape = shape;
                // The out argument writes straight into _currentIndex. A missing tag or a value
                // outside 1..ItemCount falls back to the tag of the first visible member, or to 1
                // if none is tagged.
                if (!_shape.Tags.TryGetAsInt("POWER_USER_CONTEXTUAL_SHAPES_SHAPE_CAROUSEL_INDEX", out _currentIndex)
                    || _currentIndex < 1
                    || _currentIndex > ItemCount)
                {
                    _currentIndex = FindVisibleItem() ?? 1;
                }

                // Passes false so that opening the carousel is not counted as a feature use.
                SelectIndex(_currentIndex, false);
                UpdateCanDeleteShape();
            }
            finally
            {
                _canClose = true;
            }
        }

        public override void PerformMigrationIfNeeded(Shape shape)
        {
        }

        protected override bool IsContextualShape(Shape shape)
        {
            return false;
        }

        public bool MustClose(Selection selection)
        {
            return MustCloseInternal(selection, shape => shape.Id == _shape.Id);
        }

        private void ShowPrevious()
        {
            NavigateItem(-1);
        }

        private void ShowNext()
        {
            NavigateItem(1);
        }

        /// <summary>
        /// Moves with wraparound: with 3 items, delta -1 from 1 gives 0, which becomes 3, and delta
        /// +1 from 3 gives 4, which becomes 1. With zero or one item there is nothing to move to.
        /// </summary>
        private void NavigateItem(int delta)
        {
            if (_shape == null || !_canClose)
            {
                return;
            }

            var itemCount = ItemCount;
            if (itemCount <= 1)
            {
                return;
            }

            var nextIndex = _currentIndex + delta;
            if (nextIndex < 1)
            {
                nextIndex = itemCount;
            }
            else if (nextIndex > itemCount)
            {
                nextIndex = 1;
            }

            // The tag and visibility changes made by SelectIndex are grouped under one named undo
            // entry.
            using (_undoService.GetUndoEntriesTransaction(Translations.CHANGE_CURRENT_SHAPE_IN_CAROUSEL, true))
            {
                SelectIndex(nextIndex);
            }
        }

        private void SelectPreview(int index)
        {
            if (_shape == null || !_canClose || !IsValidIndex(index))
            {
                return;
            }

            using (_undoService.GetUndoEntriesTransaction(Translations.CHANGE_CURRENT_SHAPE_IN_CAROUSEL, true))
            {
                SelectIndex(index);
            }

            // Closing the panel after a pick does not rebuild the previews.
            IsPreviewOpen = false;
        }

        private void DeleteShape(int itemIndex)
        {
            // Deletion needs more than two items, so at least two always remain.
            if (_shape == null || !_canClose || !IsValidIndex(itemIndex) || ItemCount <= 2)
            {
                return;
            }

            try
            {
                _canClose = false;
                using (_undoService.GetUndoEntriesTransaction(Translations.DELETE_A_SHAPE_IN_CAROUSEL, true))
                {
                    _shapeCarouselItemTagsService.DeleteItem(_shape, itemIndex);
                }

                // Keeps the same item shown. With current 3, deleting item 1 shifts it to 2. If
                // the shown item itself is deleted, the item that took its place is shown, or the
                // new last one: with 4 items, deleting current 4 leaves 3 items and index 3, while
                // deleting current 2 keeps index 2.
                if (_currentIndex > itemIndex)
                {
                    _currentIndex--;
                }
                else if (_currentIndex == itemIndex)
                {
                    _currentIndex = Math.Min(itemIndex, ItemCount);
                }

                SelectIndex(_currentIndex);

                // The old thumbnails would still show the deleted item and the old numbering.
                if (IsPreviewOpen)
                {
                    RefreshPreviews();
                }

                UpdateCanDeleteShape();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
            finally
            {
                _canClose = true;
            }
        }

        /// <summary>
        /// Out-of-range indexes are ignored, including any index when there is no shape.
        /// </summary>
        private void SelectIndex(int index, bool trackFeatureUsage = true)
        {
            if (!IsValidIndex(index))
            {
                return;
            }

            try
            {
                _canClose = false;
                if (trackFeatureUsage)
                {
                    FeatureUsageHelper.Update("PPT.DIAGRAMS.SHAPE_CAROUSEL.UPDATE");
                }
                _currentIndex = index;
                // Stored on the group so a later Initialize reopens on the same item.
                _shape.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_SHAPE_CAROUSEL_INDEX", _currentIndex);
                _shapeCarouselItemTagsService.SetVisibleItem(_shape, index);
                UpdateBadgeText();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
            finally
            {
                _canClose = true;
            }
        }

        private void UpdateBadgeText()
        {
            // For example "2/5" while the second of five items is shown.
            BadgeText = string.Format("{0}/{1}", _currentIndex, ItemCount);
        }

        private void UpdateCanDeleteShape()
        {
            // Matches the ItemCount > 2 guard in DeleteShape.
            CanDeleteShape = ItemCount > 2;
        }

        private void RefreshPreviews()
        {
            if (_shape == null)
            {
                PreviewItems = new ObservableCollection<ShapeCarouselPreviewItem>();
                return;
            }

            var previews = new ObservableCollection<ShapeCarouselPreviewItem>();
            try
            {
                _canClose = false;
                // Each item is made visible in turn, so the exported group image shows that item.
                // ItemCount is queried again on every pass.
                for (int i = 1; i <= ItemCount; i++)
                {
                    _shapeCarouselItemTagsService.SetVisibleItem(_shape, i);
                    var preview = ExportPreview(_shape);
                    // A failed export returns null and that item is skipped, so the list can be
                    // shorter than ItemCount. Index keeps the item number, not the list position.
                    if (preview != null)
                    {
                        previews.Add(new ShapeCarouselPreviewItem(i, preview, i == _currentIndex));
                    }
                }

                PreviewItems = previews;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                PreviewItems = new ObservableCollection<ShapeCarouselPreviewItem>();
            }
            finally
            {
                // Runs even after an exception, so the group never stays on the last previewed
                // item.
                _shapeCarouselItemTagsService.SetVisibleItem(_shape, _currentIndex);
                _canClose = true;
            }
        }

        private static ImageSource ExportPreview(PptShape carouselGroup)
        {
            // The temp file is deleted in the finally whether the export succeeds or fails.
            var tempFilePath = TempFileHelper.GetTempFile(".png");
            try
            {
                var presentation = ConstantsPpt.Instance.ActivePresentation;
                // Exports the whole group together with the active presentation's slide size,
                // using the 240-pixel limit.
                PptImageExporter.ExportShapeToImage(
                    tempFilePath,
                    carouselGroup.InteropShape,
                    MAX_PREVIEW_PIXEL_SIZE,
                    MAX_PREVIEW_PIXEL_SIZE,
                    MAX_PREVIEW_PIXEL_SIZE,
                    presentation.SlideWidth,
                    presentation.SlideHeight);

                return BitmapImageFactory.CreateInMemory(tempFilePath);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return null;
            }
            finally
            {
                FileHelper.DeleteTechnicalFile(tempFilePath);
            }
        }

        /// <summary>
        /// Walks the group members using 1-based COM indexing and returns the item-index tag of the
        /// first visible member that carries one, or null if none does.
        /// </summary>
        private int? FindVisibleItem()
        {
            for (var i = 1; i <= _shape.GroupItems.Count; i++)
            {
                var item = _shape.GroupItems[i];
                if (item.IsVisible && item.Tags.TryGetAsInt("POWER_USER_CONTEXTUAL_SHAPES_SHAPE_CAROUSEL_ITEM_INDEX", out var itemIndex))
                {
                    return itemIndex;
                }
            }

            return null;
        }

        private bool IsValidIndex(int index)
        {
            return _shape != null && index >= 1 && index <= ItemCount;
        }

        public override void BeforeClose()
        {
            // Removes this instance from the manager's register, keyed by the group's id.
            _contextualShapesManagerService.UnregisterActiveInstance(_shape.Id);
        }
    }

    /// <summary>
    /// Read-only snapshot for one thumbnail. IsSelected is fixed when RefreshPreviews builds it and
    /// does not follow later navigation.
    /// </summary>
    internal sealed class ShapeCarouselPreviewItem
    {
        public ShapeCarouselPreviewItem(int index, ImageSource preview, bool isSelected)
        {
            Index = index;
            Preview = preview;
            IsSelected = isSelected;
        }

        public int Index { get; }
        public ImageSource Preview { get; }
        public bool IsSelected { get; }
    }
}
