/*
 * Arranges shapes on the active PowerPoint slide into a grid described by an IOrganizeSettings.
 * OrganizeShapes is the entry point. With no selection, it fills the grid with new rectangles
 * sized to fit the slide between the margins. With a selection, it moves and resizes the selected
 * shapes into cells in selection order, duplicates the first shape for empty cells when
 * AutoFillGrid is set, and deletes shapes that do not fit. Slide edits run inside one undo
 * transaction, and the resulting shapes end up selected. GetQuantity separately suggests row and
 * column counts from where the selected shapes currently sit.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using PuSize = ZaltaVan.Model.PuSize;
using ZaltaVan.Model.Interfaces.Services;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.COM;
namespace SydaRel.Model.Organize
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using ZaltaVan.Model.Dialog;
    using ZaltaVan.Model.FeatureUsages;
    using SydaRel.Model.COM;
    using SydaRel.Model.COM.Extensions;
    using PuCommon.Model.Logging;
    using PuCommon.Model.Notifications;
    using ZaltaVan.Model.Scientific;
    using PuOfficeComWrapper.Office;
    using PuOfficeComWrapper.Office.Extensions;
    using PuOfficeComWrapper.Ppt;
    using PuTranslations.Properties;

    internal class OrganizeManager : IOrganizeManager
    {
        /// <summary>
        /// Upper bound of the search loop in the private static GetQuantity; past it, that method
        /// falls back to 4.
        /// </summary>
        public const double MAX_ROWS_AND_COLUMNS = 20;

        internal const int DEFAULT_ROWS_AND_COLUMNS_COUNT = 4;

        private readonly IPptApplicationProvider _pptApplicationProvider;

        private readonly IOfficeUndoService _undoService;

        private readonly IOfficeColorManager _colorManager;

        private readonly IPuDialogService _dialogService;

        private readonly INotificationManager _notificationManager;

        private readonly ISlideHelper _slideHelper;

        public OrganizeManager(
            IPptApplicationProvider pptApplicationProvider,
            IOfficeUndoService undoService,
            IOfficeColorManager colorManager,
            IPuDialogService dialogService,
            INotificationManager notificationManager,
            ISlideHelper slideHelper)
        {
            _pptApplicationProvider = pptApplicationProvider;
            _undoService = undoService;
            _colorManager = colorManager;
            _dialogService = dialogService;
            _notificationManager = notificationManager;
            _slideHelper = slideHelper;
        }

        /// <summary>
        /// Returns null when the user declines the deletion prompt; otherwise it returns the
        /// interop range of every shape placed in the grid, new or moved. Example: 10 selected
        /// shapes in a 3 by 3 grid leave 1 shape over, so the user is asked before it is deleted.
        /// </summary>
        public Microsoft.Office.Interop.PowerPoint.ShapeRange? OrganizeShapes(IOrganizeSettings organizeSettings)
        {
            if (organizeSettings.SelectedShapes != null)
            {
                var restOfShapes = organizeSettings.SelectedShapes.Count - (organizeSettings.RowsQuantity * organizeSettings.ColumnsQuantity);
                if (restOfShapes > 0)
                {
                    var confirmation = _dialogService.MessageBox(string.Format(Translations.MESSAGE_BOX_TEXT_THE_SELECTED_NUMBER_OF_ROWS_AND_COLUMN_WILL_RESULT_IN_THE_DELETION_OF_X_SHAPES_FROM_THE_SLIDE_DO_YOU_WANT_TO_CONTINUE, restOfShapes), Translations.MESSAGE_BOX_TITLE_THE_SELECTED_NUMBER_OF_ROWS_AND_COLUMN_WILL_RESULT_IN_THE_DELETION_OF_X_SHAPES_FROM_THE_SLIDE_DO_YOU_WANT_TO_CONTINUE, MessageBoxButton.YesNo, MessageBoxImage.Question);
                    if (confirmation == MessageBoxResult.No)
                    {
                        return null;
                    }
                }
            }

            LogHelper.Information("Applying organize");
            // Opened only after the deletion prompt has been answered, and wraps both the create
            // path and the rearrange path.
            using (_undoService.GetUndoEntriesTransaction(Translations.ORGANIZE))
            {
                List<string> shapeNames;
                if (organizeSettings.SelectedShapes == null || organizeSettings.SelectedShapes.Count == 0)
                {
                    shapeNames = CreateTable(organizeSettings);
                }
                else
                {
                    shapeNames = OrganizeSelectedShapes(organizeSettings);
                }

                // Shapes are looked up again by name on the slide range of the current selection,
                // so the names collected during layout must still match shapes there.
                var newlyCreatedShapeRange = _pptApplicationProvider.PptApplication.ActiveWindow2.Selection.SlideRange.Shapes.Range(shapeNames.ToArray());
                newlyCreatedShapeRange.Select();
                FeatureUsageHelper.Update("PPT.ORGANIZE_SHAPES.ORGANIZE", shapeNames.Count);
                return newlyCreatedShapeRange.InteropShapeRange;
            }
        }

        /// <summary>
        /// Guesses rows and columns from the current layout. It first takes the most shapes sharing
        /// one truncated Left (used as rows) and the most sharing one truncated Top (used as
        /// columns); if their product covers all shapes, that pair wins. Example: 6 shapes in 2
        /// lines of 3 give 2 and 3, and 2 × 3 = 6 is enough. Otherwise it mixes one measured count,
        /// which must be at least 2, with a computed one. Last, it falls back to the computed pair
        /// from the private static GetQuantity overload, which is not a recursive call.
        /// SelectedShapes must be non-null.
        /// </summary>
        public OrganizeQuantity GetQuantity(IOrganizeSettings organizeSettings)
        {
            var maxShapeOnSameRow = GetMaxShapeOnSameRow(organizeSettings.SelectedShapes!);
            var maxShapeOnSameColumn = GetMaxShapeOnSameColumn(organizeSettings.SelectedShapes!);

            if (maxShapeOnSameRow * maxShapeOnSameColumn >= organizeSettings.SelectedShapes!.Count)
            {
                return new OrganizeQuantity(maxShapeOnSameRow, maxShapeOnSameColumn);
            }

            var rowsQuantity = GetQuantity(organizeSettings, true);

            if (maxShapeOnSameColumn >= 2 && (maxShapeOnSameColumn * rowsQuantity) >= organizeSettings.SelectedShapes!.Count)
            {
                return new OrganizeQuantity(rowsQuantity, maxShapeOnSameColumn);
            }

            var columnsQuantity = GetQuantity(organizeSettings, false);

            if (maxShapeOnSameRow >= 2 && (maxShapeOnSameRow * columnsQuantity) >= organizeSettings.SelectedShapes!.Count)
            {
                return new OrganizeQuantity(maxShapeOnSameRow, columnsQuantity);
            }

            return new OrganizeQuantity(rowsQuantity, columnsQuantity);
        }

        /// <summary>
        /// Counts shapes per (int)Top, which truncates, so tops of 100.2 and 100.9 share key 100
        /// while 99.9 falls under 99. Returns the largest count; on an empty range the dictionary
        /// stays empty and Max throws InvalidOperationException.
        /// </summary>
        public int GetMaxShapeOnSameColumn(Microsoft.Office.Interop.PowerPoint.ShapeRange selectedShapeRange)
        {
            var shapeHorizontalPositions = new Dictionary<int, int>();
            foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in selectedShapeRange)
            {
                var shapeTopRounded = (int)shape.Top;
                if (!shapeHorizontalPositions.TryGetValue(shapeTopRounded, out var quantity))
                {
                    quantity = 0;
                }

                shapeHorizontalPositions[shapeTopRounded] = quantity + 1;
            }

            return shapeHorizontalPositions.Max(s => s.Value);
        }

        /// <summary>
        /// Same counting as GetMaxShapeOnSameColumn, but keyed on the truncated Left, so it
        /// measures how many shapes stand in one vertical line.
        /// </summary>
        public int GetMaxShapeOnSameRow(Microsoft.Office.Interop.PowerPoint.ShapeRange selectedShapeRange)
        {
            var shapeHorizontalPositions = new Dictionary<int, int>();
            foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in selectedShapeRange)
            {
                var shapeLeftRounded = (int)shape.Left;
                if (shapeHorizontalPositions.TryGetValue(shapeLeftRounded, out var quantity))
                {
                    shapeHorizontalPositions[shapeLeftRounded] = quantity + 1;
                }
                else
                {
                    shapeHorizontalPositions.Add(shapeLeftRounded, 1);
                }
            }

            return shapeHorizontalPositions.Max(s => s.Value);
        }

        /// <summary>
        /// Creates RowsQuantity × ColumnsQuantity rectangles row by row, all with the same cell
        /// size, and returns their names in creation order.
        /// </summary>
        private List<string> CreateTable(IOrganizeSettings organizeSettings)
        {
            var tableCellWidth = GetShapeWidth(organizeSettings);
            var tableCellHeight = GetShapeHeight(organizeSettings);
            var shapeNames = new List<string>();
            var activeSlideWithShape = new PptSlide(_pptApplicationProvider.PptApplication.ActiveWindow2.ActiveSlide, _undoService, _colorManager);
            for (int i = 1; i <= organizeSettings.RowsQuantity; i++)
            {
                for (int j = 1; j <= organizeSettings.ColumnsQuantity; j++)
                {
                    var newShape = CreateShape(organizeSettings, i, j, tableCellWidth, tableCellHeight, activeSlideWithShape);
                    shapeNames.Add(newShape.Name);
                }
            }

            return shapeNames;
        }

        /// <summary>
        /// Places selected shape number k (1-based, in selection order) in the k-th cell, counted
        /// row by row. Cells use the largest fitted picture size from GetMaxCellsSize rather than
        /// the full cell size, and the grid is shifted so it stays centred in the space the full
        /// cells would take. Returns the names of the placed shapes; shapes past the last cell are
        /// deleted.
        /// </summary>
        private List<string> OrganizeSelectedShapes(IOrganizeSettings organizeSettings)
        {
            var firstShape = organizeSettings.SelectedShapes![1];
            var tableCellWidth = GetShapeWidth(organizeSettings);
            var tableCellHeight = GetShapeHeight(organizeSettings);
            (var maxCellHeightForRow, var maxCellWidthForRow) = GetMaxCellsSize(organizeSettings, tableCellWidth, tableCellHeight);

            var rowsWidthWithoutSpacing = (tableCellWidth * organizeSettings.ColumnsQuantity) + (organizeSettings.ColumnsSpacing * (organizeSettings.ColumnsQuantity - 1));
            var rowsWidthWithMaxCellWithoutSpacing = (maxCellWidthForRow * organizeSettings.ColumnsQuantity) + (organizeSettings.ColumnsSpacing * (organizeSettings.ColumnsQuantity - 1));
            // Half the width saved by using the smaller cells. Example: full cell 200, fitted cell
            // 150, 3 columns, spacing 10 gives 620 − 470 = 150, so the grid moves 75 to the right.
            // The delta is zero when no pictures are selected, since both sizes are then equal.
            var alignRowCenterDelta = (rowsWidthWithoutSpacing - rowsWidthWithMaxCellWithoutSpacing) / 2;
            var columnHeightWithoutSpacing = (tableCellHeight * organizeSettings.RowsQuantity) + (organizeSettings.RowsSpacing * (organizeSettings.RowsQuantity - 1));
            var columnHeightWithMaxCellWithoutSpacing = (maxCellHeightForRow * organizeSettings.RowsQuantity) + (organizeSettings.RowsSpacing * (organizeSettings.RowsQuantity - 1));
            var alignColumnCenterDelta = (columnHeightWithoutSpacing - columnHeightWithMaxCellWithoutSpacing) / 2;
            var madeChanges = false;

            var shapeIndex = 1;
            var shapeNames = new List<string>();
            for (int i = 1; i <= organizeSettings.RowsQuantity; i++)
            {
                for (int j = 1; j <= organizeSettings.ColumnsQuantity; j++)
                {
                    _undoService.SaveState();
                    var left = organizeSettings.MarginLeft + ((j - 1) * (maxCellWidthForRow + organizeSettings.ColumnsSpacing)) + alignRowCenterDelta;
                    var top = organizeSettings.MarginTop + ((i - 1) * (maxCellHeightForRow + organizeSettings.RowsSpacing)) + alignColumnCenterDelta;
                    // There are more cells than selected shapes, so this row either stops or the
                    // cell gets a copy of the first selected shape.
                    if (organizeSettings.SelectedShapes.Count < shapeIndex)
                    {
                        if (!organizeSettings.AutoFillGrid)
                        {
                            // Leaves only the inner loop; every later row breaks at once as well,
                            // because shapeIndex no longer grows.
                            break;
                        }

                        // Duplicate returns a range whose first item is the copy; adding a copy
                        // always counts as a change.
                        var newShape = firstShape.Duplicate()[1];
                        MoveAndResizeShape(new PptShape(newShape, _undoService, _colorManager), left, top, maxCellWidthForRow, maxCellHeightForRow);
                        shapeNames.Add(newShape.Name);
                        madeChanges = true;
                    }
                    else
                    {
                        var currentShape = new PptShape(organizeSettings.SelectedShapes[shapeIndex], _undoService, _colorManager);
                        // The |= keeps madeChanges true once any shape has moved or resized.
                        madeChanges |= MoveAndResizeShape(currentShape, left, top, maxCellWidthForRow, maxCellHeightForRow);
                        shapeNames.Add(currentShape.Name);
                    }

                    shapeIndex++;
                }
            }

            // Shapes left after the last cell are deleted; OrganizeShapes has already asked the
            // user about this count.
            if (organizeSettings.SelectedShapes.Count >= shapeIndex)
            {
                for (int index = shapeIndex; index <= organizeSettings.SelectedShapes.Count; index++)
                {
                    organizeSettings.SelectedShapes[index].Delete();
                }
            }

            // Reached when every shape already had its target position and size and no copies were
            // made.
            if (!madeChanges)
            {
                _notificationManager.AddNotification(
                    new Notification(
                        Translations.NOTIFICATION_TEXT_ALL_SHAPES_ARE_ALREADY_ORGANIZED,
                        Translations.NOTIFICATION_TITLE_ALL_SHAPES_ARE_ALREADY_ORGANIZED,
                        NotificationType.Information,
                        7));
            }

            return shapeNames;
        }

        /// <summary>
        /// Walks the selected shapes in cell order and fits only shapes with pictures into the full
        /// cell with PuSize.SetPreviewSize, keeping the largest fitted height and width seen.
        /// Shapes beyond the grid are ignored. The tuple returns height before width.
        /// </summary>
        private static (float maxHeight, float maxWidth) GetMaxCellsSize(IOrganizeSettings organizeSettings, float tableCellWidth, float tableCellHeight)
        {
            float maxCellHeightForRow = 0;
            float maxCellWidthForRow = 0;
            var shapeIndex = 1;
            for (int i = 1; i <= organizeSettings.RowsQuantity; i++)
            {
                for (int j = 1; j <= organizeSettings.ColumnsQuantity; j++)
                {
                    if (shapeIndex > organizeSettings.SelectedShapes!.Count)
                    {
                        break;
                    }

                    var shape = organizeSettings.SelectedShapes[shapeIndex++];
                    if (shape.HasPictures())
                    {
                        var puSize = new PuSize(tableCellWidth, tableCellHeight);
                        puSize.SetPreviewSize(shape.Width, shape.Height);
                        if (puSize.Height > maxCellHeightForRow)
                        {
                            maxCellHeightForRow = puSize.Height;
                        }

                        if (puSize.Width > maxCellWidthForRow)
                        {
                            maxCellWidthForRow = puSize.Width;
                        }
                    }
                }
            }

            // There are no picture shapes, so the cells keep the full size from GetShapeWidth and
            // GetShapeHeight.
            if (maxCellWidthForRow == 0 && maxCellHeightForRow == 0)
            {
                maxCellWidthForRow = tableCellWidth;
                maxCellHeightForRow = tableCellHeight;
            }

            return (maxCellHeightForRow, maxCellWidthForRow);
        }

        /// <summary>
        /// Picture shapes get a locked aspect ratio and are fitted and centred inside the cell;
        /// other shapes are unlocked and stretched to the full cell. In both cases GetRotateDelta
        /// is subtracted from left and added to top. Each property is written only when EqualsTo
        /// reports a difference, and the return value says whether anything was written.
        /// </summary>
        private static bool MoveAndResizeShape(PptShape shape, float left, float top, float tableCellWidth, float tableCellHeight)
        {
            if (shape.HasPictures())
            {
                shape.LockAspectRatio = Microsoft.Office.Core.MsoTriState.msoTrue;
            }
            else
            {
                shape.LockAspectRatio = Microsoft.Office.Core.MsoTriState.msoFalse;
            }

            float newLeft;
            float newTop;
            if (shape.LockAspectRatio.IsTrue())
            {
                var puSize = new PuSize(tableCellWidth, tableCellHeight);
                puSize.SetPreviewSize(shape.Width, shape.Height);
                // Centring example: a cell width of 150 and a fitted width of 120 add 15 to the
                // left position.
                newLeft = left - shape.GetRotateDelta() + ((tableCellWidth - puSize.Width) / 2);
                newTop = top + shape.GetRotateDelta() + ((tableCellHeight - puSize.Height) / 2);

                tableCellWidth = puSize.Width;
                tableCellHeight = puSize.Height;
            }
            else
            {
                newLeft = left - shape.GetRotateDelta();
                newTop = top + shape.GetRotateDelta();
            }

            var madeChanges = false;
            if (!newLeft.EqualsTo(shape.Left))
            {
                shape.Left = newLeft;
                madeChanges = true;
            }

            if (!newTop.EqualsTo(shape.Top))
            {
                shape.Top = newTop;
                madeChanges = true;
            }

            if (!tableCellWidth.EqualsTo(shape.Width))
            {
                shape.Width = tableCellWidth;
                madeChanges = true;
            }

            if (!tableCellHeight.EqualsTo(shape.Height))
            {
                shape.Height = tableCellHeight;
                madeChanges = true;
            }

            return madeChanges;
        }

        /// <summary>
        /// Places a rectangle at the given 1-based row and column. Example: left margin 20, width
        /// 200, spacing 10 and column 3 give left = 20 + 2 × 210 = 440.
        /// </summary>
        private PptShape CreateShape(IOrganizeSettings organizeSettings, int rowIndex, int columnIndex, float width, float height, PptSlide slide)
        {
            var left = organizeSettings.MarginLeft + ((columnIndex - 1) * (width + organizeSettings.ColumnsSpacing));
            var top = organizeSettings.MarginTop + ((rowIndex - 1) * (height + organizeSettings.RowsSpacing));
            _undoService.SaveState();
            var autoshape = _slideHelper.AddShape(
                slide,
                Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle,
                left: left,
                top: top,
                width: width,
                height: height);
            autoshape.Text = Translations.DEFAULT_TEXT_IN_SHAPE;
            autoshape.FontSize = 12;
            autoshape.LineVisible = Microsoft.Office.Core.MsoTriState.msoFalse;

            return autoshape;
        }

        /// <summary>
        /// Cell width that lets ColumnsQuantity cells and their gaps fill the slide between the
        /// margins. Example: slide width 960, margins 20 and 20, 4 columns and spacing 10 give (960
        /// − 40 − 30) / 4 = 222.5.
        /// </summary>
        private float GetShapeWidth(IOrganizeSettings organizeSettings)
        {
            var presentation = _pptApplicationProvider.PptApplication.ActivePresentation;
            var marginRight = organizeSettings.MarginRight;
            return (presentation.SlideWidth - organizeSettings.MarginLeft - marginRight - (organizeSettings.ColumnsSpacing * (organizeSettings.ColumnsQuantity - 1))) / organizeSettings.ColumnsQuantity;
        }

        /// <summary>
        /// Height counterpart of GetShapeWidth, using the slide height, the top and bottom margins
        /// and the row spacing.
        /// </summary>
        private float GetShapeHeight(IOrganizeSettings organizeSettings)
        {
            var presentation = _pptApplicationProvider.PptApplication.ActivePresentation;
            var marginBottom = organizeSettings.MarginBottom;
            return (presentation.SlideHeight - organizeSettings.MarginTop - marginBottom - (organizeSettings.RowsSpacing * (organizeSettings.RowsQuantity - 1))) / organizeSettings.RowsQuantity;
        }

        /// <summary>
        /// Finds the smallest c from 1 to MAX_ROWS_AND_COLUMNS whose near-square grid holds all
        /// shapes. If c × (c − 1) is enough, rows get c − 1 (at least 1) and columns get c;
        /// otherwise, if c × c is enough, both get c. Example: 6 shapes stop at c = 3 through 3 × 2
        /// = 6, giving 2 rows and 3 columns; 7 shapes also stop at 3 but through 3 × 3, giving 3
        /// and 3.
        /// </summary>
        private static int GetQuantity(IOrganizeSettings organizeSettings, bool isRow)
        {
            var shapeQuantity = organizeSettings.SelectedShapes!.Count;
            for (int coordinate = 1; coordinate <= MAX_ROWS_AND_COLUMNS; coordinate++)
            {
                if ((coordinate * (coordinate - 1)) >= shapeQuantity)
                {
                    if (isRow)
                    {
                        return Math.Max(coordinate - 1, 1);
                    }
                    else
                    {
                        return coordinate;
                    }
                }
                else if ((coordinate * coordinate) >= shapeQuantity)
                {
                    return coordinate;
                }
            }

            // Reached only when more than 400 shapes are selected, since 20 × 20 covers anything
            // up to 400.
            return 4;
        }
    }
}
