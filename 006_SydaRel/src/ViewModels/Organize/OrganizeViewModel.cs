/*
 * Collects the grid settings (row and column counts, spacing, margins) that the organize manager
 * reads when it lays out the shapes selected on the current PowerPoint slide. The constructor
 * loads spacing, lock and margin values from the user settings and converts the stored right and
 * bottom margins into edge positions. Initialize then captures the selection, asks the manager for
 * starting counts and exports a small image of the slide for the preview. Setters write most
 * changes back to the settings and keep each margin offset consistent with its edge position.
 * OkCommand passes this view model to the manager and closes the dialog only when that call
 * returns non-null.
 */
using System;
using System.IO;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Helpers;
using SydaRel.Model.Organize;
using SydaRel.Model.UserSettings;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model.Resources;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.COM;
using ZaltaVan.ViewModels.Interfaces;

namespace SydaRel.ViewModels.Organize
{
    internal class OrganizeViewModel : MainViewModel, IOkCancelCommand, IOrganizeSettings
    {
        private readonly ISlideHelper _slideHelper;
        private readonly IPptApplication _pptApplication;
        private readonly IUserSettingsManagerPpt _userSettingsPpt;
        /// <summary>
        /// Stream over the exported mini-slide file, held so it can be disposed when a new preview
        /// replaces it or when Cleanup runs.
        /// </summary>
        private Stream _miniSlideStream;

        /// <summary>
        /// While false, the margin setters update values and raise notifications but skip saving to
        /// user settings; FitAreaToSelection clears it so fitted margins are not stored as
        /// defaults.
        /// </summary>
        private bool _serializeMargins = true;
        private readonly IOrganizeManager _organizeManager;
        /// <summary>
        /// When true, the single RowsAndColumnsSpacing value drives both row and column spacing.
        /// </summary>
        private bool _shouldLockRowsAndColumnsSpacing;
        private bool _autoFillGrid;
        private bool _hasSelection;
        private int _rowsQuantity;
        private int _columnsQuantity;
        private int _rowsSpacing;
        private int _columnsSpacing;
        private int _rowsAndColumnsSpacing;
        private int _marginLeft;
        private int _marginRight;
        /// <summary>
        /// X coordinate of the area's right edge, equal to slide width minus the right margin.
        /// </summary>
        private int _marginRightPosition;
        private int _marginTop;
        private int _marginBottom;
        /// <summary>
        /// Y coordinate of the area's bottom edge, equal to slide height minus the bottom margin.
        /// </summary>
        private int _marginBottomPosition;
        private BitmapImage _slidePreview;
        private ICommand _okCommand;
        private ICommand _fitAreaCommand;

        public OrganizeViewModel(
            IUserSettingsManagerPpt userSettingsPpt,
            IPptApplication pptApplication,
            ISlideHelper slideHelper,
            IOrganizeManager organizeManager)
        {
            RowsImage = ResourcesManager.GetImageSource("rows_43x42.png");
            ColumnsImage = ResourcesManager.GetImageSource("columns_42x42.png");
            // Default 4 x 4 grid, kept only when nothing is selected; Initialize overwrites it
            // from the organize manager otherwise.
            _rowsQuantity = 4;
            _columnsQuantity = 4;
            _userSettingsPpt = userSettingsPpt;
            _pptApplication = pptApplication;
            _slideHelper = slideHelper;
            _organizeManager = organizeManager;
            _shouldLockRowsAndColumnsSpacing = _userSettingsPpt.OrganizeShouldLockRowsAndColumnsSpacing;
            _autoFillGrid = _userSettingsPpt.OrganizeAutoFillGrid;
            _rowsSpacing = _userSettingsPpt.OrganizeRowsSpacing;
            _columnsSpacing = _userSettingsPpt.OrganizeColumnsSpacing;
            // The shared spacing starts from the stored rows spacing, the same value the lock
            // setter reloads when locking is switched on.
            _rowsAndColumnsSpacing = _userSettingsPpt.OrganizeRowsSpacing;
            _marginLeft = _userSettingsPpt.OrganizeMarginLeft;
            _marginRight = _userSettingsPpt.OrganizeMarginRight;
            // The stored margin is an offset from the right edge, so the position is derived from
            // the slide width, truncated to int; e.g. width 960 and margin 40 give 920.
            _marginRightPosition = (int)pptApplication.ActivePresentation.SlideWidth -
                                   _userSettingsPpt.OrganizeMarginRight;
            _marginTop = _userSettingsPpt.OrganizeMarginTop;
            _marginBottom = _userSettingsPpt.OrganizeMarginBottom;
            _marginBottomPosition = (int)pptApplication.ActivePresentation.SlideHeight -
                                    _userSettingsPpt.OrganizeMarginBottom;
            // Runs after every field is set because Initialize passes this view model to the
            // organize manager.
            Initialize(pptApplication);
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // Releases the stream behind the current preview image.
            _miniSlideStream?.Dispose();
        }

        private void Initialize(IPptApplication pptApplication)
        {
            // Only with a selection are shapes captured and counts taken from the manager;
            // otherwise SelectedShapes stays null and the 4 x 4 default remains.
            HasSelection = _slideHelper.HasShapeOrTextSelection(false);
            if (HasSelection)
            {
                // SelectedShapes must be assigned before GetQuantity, which receives this view
                // model.
                SelectedShapes = pptApplication.ActiveWindow.Selection.ShapeRange;
                var quantity = _organizeManager.GetQuantity(this);
                // Written to the backing fields, so the property setters and their notifications
                // are bypassed during construction.
                _rowsQuantity = quantity.RowsQuantity;
                _columnsQuantity = quantity.ColumnsQuantity;
            }

            // The preview is loaded whether or not anything is selected.
            LoadSlidePreview(pptApplication);
        }

        private void LoadSlidePreview(IPptApplication pptApplication)
        {
            // Takes the slide shown in the active window, looked up in the presentation by its
            // index.
            var activeWindowSlide = pptApplication.ActivePresentation.Slides[pptApplication.ActiveWindow2.ActiveSlide.SlideIndex];
            var miniSlideFilePath = _slideHelper.DoExportMiniSlide(activeWindowSlide.SlideIndex);

            // If the export produced no file, the previous preview (null on first load) is left in
            // place.
            if (!File.Exists(miniSlideFilePath))
                return;

            // Any earlier stream is disposed before being replaced so its file handle is not left
            // open.
            _miniSlideStream?.Dispose();

            _miniSlideStream = new FileStream(miniSlideFilePath, FileMode.Open);

            // OnLoad makes WPF decode the whole image into memory at EndInit rather than reading
            // the stream later.
            var bitMapImage = new BitmapImage
            {
                CacheOption = BitmapCacheOption.OnLoad
            };

            // StreamSource must be set between BeginInit and EndInit for the image to load from
            // it.
            bitMapImage.BeginInit();
            bitMapImage.StreamSource = _miniSlideStream;
            bitMapImage.EndInit();

            SlidePreview = bitMapImage;
        }

        /// <summary>
        /// Sets the margin area to the bounding box of the selected shapes, clamped to the slide.
        /// Top and left start at the slide size and bottom and right at 0, so the loop keeps
        /// minimums and maximums; e.g. on a 960-wide slide, shapes at Left 100 Width 200 and Left
        /// 500 Width 100 give left 100 and right position 600.
        /// </summary>
        private void FitAreaToSelection()
        {
            var marginTop = (int)_pptApplication.ActivePresentation.SlideHeight;
            var marginLeft = (int)_pptApplication.ActivePresentation.SlideWidth;
            var marginBottomPosition = 0;
            var marginRightPosition = 0;

            // ShapeRange is a 1-based COM collection, so the index runs from 1 to Count.
            for (var firstItemIdx = 1; firstItemIdx <= SelectedShapes.Count; firstItemIdx++)
            {
                var shape = SelectedShapes[firstItemIdx];

                // A shape sticking out above the slide clamps the top edge to 0.
                if (shape.Top >= 0 && shape.Top < marginTop)
                    marginTop = (int)shape.Top;
                else if (shape.Top < 0)
                    marginTop = 0;

                // A shape reaching past the slide bottom clamps the bottom edge to the slide
                // height.
                if (shape.Top + shape.Height <= _pptApplication.ActivePresentation.SlideHeight &&
                    shape.Top + shape.Height > marginBottomPosition)
                    marginBottomPosition = (int)(shape.Top + shape.Height);
                else if (shape.Top + shape.Height > _pptApplication.ActivePresentation.SlideHeight)
                    marginBottomPosition = (int)_pptApplication.ActivePresentation.SlideHeight;

                if (shape.Left >= 0 && shape.Left < marginLeft)
                    marginLeft = (int)shape.Left;
                else if (shape.Left < 0)
                    marginLeft = 0;

                if (shape.Left + shape.Width <= _pptApplication.ActivePresentation.SlideWidth &&
                    shape.Left + shape.Width > marginRightPosition)
                    marginRightPosition = (int)(shape.Left + shape.Width);
                else if (shape.Left + shape.Width > _pptApplication.ActivePresentation.SlideWidth)
                    marginRightPosition = (int)_pptApplication.ActivePresentation.SlideWidth;
            }

            // Suppresses saving so the fitted area stays local to this dialog.
            _serializeMargins = false;

            // Top and left go first because their setters may push the bottom and right positions
            // forward; the explicit positions set next then overwrite that, and their setters
            // recompute MarginBottom and MarginRight.
            MarginTop = marginTop;
            MarginLeft = marginLeft;
            MarginBottomPosition = marginBottomPosition;
            MarginRightPosition = marginRightPosition;

            _serializeMargins = true;
        }

        public ImageSource RowsImage { get; }

        public ImageSource ColumnsImage { get; }

        /// <summary>
        /// Selection captured in Initialize; null when nothing was selected.
        /// </summary>
        public ShapeRange SelectedShapes { get; private set; }

        /// <summary>
        /// Switching lock on reloads the saved rows spacing into the shared value, whose setter
        /// copies it into both row and column spacing, so the saved column spacing becomes the rows
        /// value. Switching off reloads both separate values from settings. Nothing happens if the
        /// value is unchanged.
        /// </summary>
        public bool ShouldLockRowsAndColumnsSpacing
        {
            get => _shouldLockRowsAndColumnsSpacing;
            set
            {
                if (!SetProperty(ref _shouldLockRowsAndColumnsSpacing, value)) return;
                _userSettingsPpt.OrganizeShouldLockRowsAndColumnsSpacing = value;
                if (value)
                    RowsAndColumnsSpacing = _userSettingsPpt.OrganizeRowsSpacing;
                else
                {
                    RowsSpacing = _userSettingsPpt.OrganizeRowsSpacing;
                    ColumnsSpacing = _userSettingsPpt.OrganizeColumnsSpacing;
                }
            }
        }

        public bool AutoFillGrid
        {
            get => _autoFillGrid;
            set
            {
                if (!SetProperty(ref _autoFillGrid, value))
                    return;

                _userSettingsPpt.OrganizeAutoFillGrid = value;
            }
        }

        public bool HasSelection
        {
            get => _hasSelection;
            set => SetProperty(ref _hasSelection, value);
        }

        /// <summary>
        /// Unlike spacing, the row and column counts are not saved to user settings.
        /// </summary>
        public int RowsQuantity
        {
            get => _rowsQuantity;
            set => SetProperty(ref _rowsQuantity, value);
        }

        public int ColumnsQuantity
        {
            get => _columnsQuantity;
            set => SetProperty(ref _columnsQuantity, value);
        }

        public int RowsSpacing
        {
            get => _rowsSpacing;
            set
            {
                if (!SetProperty(ref _rowsSpacing, value))
                    return;

                _userSettingsPpt.OrganizeRowsSpacing = value;
            }
        }

        public int ColumnsSpacing
        {
            get => _columnsSpacing;
            set
            {
                if (!SetProperty(ref _columnsSpacing, value))
                    return;

                _userSettingsPpt.OrganizeColumnsSpacing = value;
            }
        }

        /// <summary>
        /// Row and column spacing are assigned even when the shared value is unchanged, so
        /// differing separate values are brought in line; each is saved only if it changed.
        /// </summary>
        public int RowsAndColumnsSpacing
        {
            get => _rowsAndColumnsSpacing;
            set
            {
                SetProperty(ref _rowsAndColumnsSpacing, value);
                RowsSpacing = value;
                ColumnsSpacing = value;
            }
        }

        /// <summary>
        /// Read live from the active presentation on every access; virtual so a subclass can supply
        /// another size.
        /// </summary>
        public virtual float SlideWidth => _pptApplication.ActivePresentation.SlideWidth;

        public virtual float SlideHeight => _pptApplication.ActivePresentation.SlideHeight;

        /// <summary>
        /// Clamped to one point inside the slide width. If the left edge reaches the right edge,
        /// the right edge moves to one past it, capped at the slide width; e.g. width 960, left
        /// 950, right position 900 gives right position 951.
        /// </summary>
        public int MarginLeft
        {
            get => _marginLeft;
            set
            {
                if (value >= (int)SlideWidth)
                    value = (int)SlideWidth - 1;

                if (!SetProperty(ref _marginLeft, value))
                    return;

                if (value >= MarginRightPosition)
                    MarginRightPosition = Math.Min(value + 1, (int)SlideWidth);

                if (_serializeMargins)
                    _userSettingsPpt.OrganizeMarginLeft = value;
            }
        }

        /// <summary>
        /// Offset from the slide's right edge, normally set through MarginRightPosition.
        /// </summary>
        public int MarginRight
        {
            get => _marginRight;
            set
            {
                if (!SetProperty(ref _marginRight, value))
                    return;

                if (_serializeMargins)
                    _userSettingsPpt.OrganizeMarginRight = value;
            }
        }

        /// <summary>
        /// Values of zero or less become 1. The offset is recomputed from the slide width, e.g. 960
        /// − 920 = 40, and saved by MarginRight's setter when saving is on.
        /// </summary>
        public int MarginRightPosition
        {
            get => _marginRightPosition;
            set
            {
                if (value <= 0)
                    value = 1;

                if (!SetProperty(ref _marginRightPosition, value))
                    return;

                MarginRight = (int)SlideWidth - value;
            }
        }

        /// <summary>
        /// Same rules as MarginLeft, applied to the vertical axis against SlideHeight and
        /// MarginBottomPosition.
        /// </summary>
        public int MarginTop
        {
            get => _marginTop;
            set
            {
                if (value >= (int)SlideHeight)
                    value = (int)SlideHeight - 1;

                if (!SetProperty(ref _marginTop, value))
                    return;

                if (value >= MarginBottomPosition)
                    MarginBottomPosition = Math.Min(value + 1, (int)SlideHeight);

                if (_serializeMargins)
                    _userSettingsPpt.OrganizeMarginTop = value;
            }
        }

        public int MarginBottom
        {
            get => _marginBottom;
            set
            {
                if (!SetProperty(ref _marginBottom, value))
                    return;

                if (_serializeMargins)
                    _userSettingsPpt.OrganizeMarginBottom = value;
            }
        }

        /// <summary>
        /// Same rules as MarginRightPosition; MarginBottom becomes slide height minus this
        /// position.
        /// </summary>
        public int MarginBottomPosition
        {
            get => _marginBottomPosition;
            set
            {
                if (value <= 0)
                    value = 1;

                if (!SetProperty(ref _marginBottomPosition, value))
                    return;

                MarginBottom = (int)SlideHeight - value;
            }
        }

        public BitmapImage SlidePreview
        {
            get => _slidePreview;
            private set => SetProperty(ref _slidePreview, value);
        }

        /// <summary>
        /// Always reports that the OK command can run.
        /// </summary>
        public bool CanExecute => true;

        public ICommand OkCommand
        {
            get
            {
                // Created on first access and cached. Shapes are unselected before organizing; the
                // dialog closes only when OrganizeShapes returns non-null, otherwise it stays
                // open.
                return _okCommand ?? (_okCommand = RelayCommandFactory.CreateRelayCommand(() =>
                {
                    _slideHelper.UnSelectShapes();
                    if (_organizeManager.OrganizeShapes(this) != null)
                        Close?.Invoke();
                }));
            }
        }

        public ICommand FitAreaToSelectionCommand
        {
            // Created on first access and cached; a FitAreaToSelection call changes margins
            // without saving them.
            get { return _fitAreaCommand ?? (_fitAreaCommand = RelayCommandFactory.CreateRelayCommand(FitAreaToSelection)); }
        }
    }
}
