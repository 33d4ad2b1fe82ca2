/*
 * Arranges the shapes selected on the current PowerPoint slide into a centred grid of rows and
 * columns, or builds a grid of new text rectangles when nothing is selected. Initialize captures
 * the selection and sets starting row and column counts plus a spacing of 15 for both directions.
 * The four properties can then be edited, and OkCommand passes the captured selection and current
 * values to OrganizeShapes before closing. Selected shapes fill the cells in order. Cells left
 * over get duplicates of the first selected shape.
 */
using PuTranslations.Properties;
using PuCommon.Model.Logging;
namespace SydaRel.ViewModels
{
    using System;
    using System.Linq;
    using System.Windows.Input;
    using Model.Helpers;
    using Model.Helpers.Extensions;
    using Model.Managers;
    using PuCommon.Properties;
    using ZaltaVan.Model.FeatureUsages;
    using ZaltaVan.Model.Interfaces;
    using PuCommon.Model.Helpers;
    using ZaltaVan.ViewModels.Common;
    using ZaltaVan.Views.Helpers;
    using ZaltaVan.Model.Ppt;
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.PowerPoint;
    using ZaltaVan.ViewModels.Interfaces;

    public class OrganizeViewModel : MainViewModel, IOkCancelCommand
    {
        #region Fields
        private int _rowsQuantity = 1;
        private int _columnsQuantity = 1;
        private int _rowsSpacing;
        private int _columnsSpacing;
        private CustomRelayCommand _okCommand;
        /// <summary>
        /// Set only by Initialize. It stays null when nothing was selected, which makes
        /// OrganizeShapes add rectangles instead.
        /// </summary>
        private ShapeRange _selectedShapes;
        #endregion

        #region Properties & Indexers
        public int RowsQuantity
        {
            get => _rowsQuantity;
            set => SetProperty(() => RowsQuantity, ref _rowsQuantity, value);
        }

        public int ColumnsQuantity
        {
            get => _columnsQuantity;
            set => SetProperty(() => ColumnsQuantity, ref _columnsQuantity, value);
        }

        public int RowsSpacing
        {
            get => _rowsSpacing;
            set => SetProperty(() => RowsSpacing, ref _rowsSpacing, value);
        }

        public int ColumnsSpacing
        {
            get => _columnsSpacing;
            set => SetProperty(() => ColumnsSpacing, ref _columnsSpacing, value);
        }

        public bool CanExecute => true;

        /// <summary>
        /// Created once, on first access. The command applies the grid, then invokes Close only if
        /// a handler has been assigned.
        /// </summary>
        public ICommand OkCommand => _okCommand ?? (_okCommand = new CustomRelayCommand(() =>
        {
            LogHelper.Information("Applying organize");
            ApplyOrganize();
            Close?.Invoke();
        }));

        #endregion

        #region Methods
        private void ApplyOrganize()
        {
            OrganizeShapes(_selectedShapes, RowsQuantity, ColumnsQuantity, RowsSpacing, ColumnsSpacing);
        }

        private static void OrganizeShapes(ShapeRange selectedShapes, int rowsQuantity, int columnsQuantity, int rowsSpacing, int columnsSpacing)
        {
            SlideManager.Instance.UnSelectShapes();
            Shape patternShape = null;
            if (selectedShapes != null && selectedShapes.Count > 0)
            {
                // ShapeRange indexes from 1, so this is the first selected shape. It also fills
                // the first cell itself.
                patternShape = selectedShapes[1];
            }

            float width;
            float height;
            if (patternShape != null)
            {
                width = patternShape.Width;
                height = patternShape.Height;
            }
            else
            {
                // Without a pattern, cells share the slide minus fixed margins. For example, slide
                // width 960 with 3 columns and spacing 15 gives (960 - 60 - 30) / 3 = 290.
                width = (SlideManager.Instance.SlideWidth - 60 - (columnsSpacing * (columnsQuantity - 1))) / columnsQuantity;
                height = (SlideManager.Instance.SlideHeight - 75 - 30 - (rowsSpacing * rowsQuantity)) / rowsQuantity;
            }

            int counter = 1;
            for (int i = 1; i <= rowsQuantity; i++)
            {
                for (int j = 1; j <= columnsQuantity; j++)
                {
                    Shape shape = null;
                    // The value held in top is the horizontal position (assigned to Left below),
                    // centred on half the slide width. For example, width 960 with 2 columns of
                    // 100 and spacing 20 gives 480 - 100 - 10 = 370 for j = 1 and 490 for j = 2,
                    // so the grid spans 370 to 590.
                    float top = (SlideManager.Instance.SlideWidth / 2) - (columnsQuantity * width / 2) - ((columnsQuantity - 1) * (columnsSpacing / 2f)) + ((j - 1) * (width + columnsSpacing));
                    // The value held in left is the vertical position, assigned to Top. It is
                    // centred on (SlideHeight + 75) / 2 rather than the exact middle of the slide.
                    float left = ((SlideManager.Instance.SlideHeight + 75) / 2) - (rowsQuantity * height / 2) - ((rowsQuantity - 1) * (rowsSpacing / 2f)) + ((i - 1) * (height + rowsSpacing));
                    // counter walks the selection in order. Once it passes Count, the remaining
                    // cells get new shapes. Selected shapes beyond rows times columns are not
                    // moved.
                    if (selectedShapes == null || selectedShapes.Count < counter)
                    {
                        if (patternShape != null)
                        {
                            var shapeCopy = patternShape.Duplicate();
                            shapeCopy.Left = top;
                            shapeCopy.Top = left;
                            shapeCopy.Select(false);
                        }
                        else
                        {
                            shape = SlideManager.Instance.AddShape(MsoAutoShapeType.msoShapeRectangle, top, left, width, height);
                            shape.TextFrame.TextRange.Text = Translations.DEFAULT_TEXT_IN_SHAPE;
                            shape.TextFrame.TextRange.Font.Size = 12;
                            shape.Line.Visible = MsoTriState.msoFalse;
                        }
                    }
                    else
                    {
                        shape = selectedShapes[counter];
                        // Both coordinates are offset by GetRotateDelta: it is subtracted from
                        // Left and added to Top.
                        shape.Left = top - shape.GetRotateDelta();
                        shape.Top = left + shape.GetRotateDelta();
                    }

                    // shape stays null for duplicates, which are selected in their own branch.
                    shape?.Select(false);
                    counter++;
                }
            }

            // counter - 1 equals rows times columns, the number of cells filled.
            FeatureUsageManager.Update("PPT.ORGANIZE_SHAPES.ORGANIZE", counter - 1);
        }

        /// <summary>
        /// Must run before OkCommand so that the selection and starting values are in place.
        /// Without a shape or text selection the grid defaults to 4 by 4 and new rectangles are
        /// used.
        /// </summary>
        public void Initialize()
        {
            bool hasShapeSelection = SlideManager.Instance.HasShapeOrTextSelection(false);
            if (hasShapeSelection)
            {
                _selectedShapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;
                RowsQuantity = GetQuantity(_selectedShapes.Count, true);
                ColumnsQuantity = GetQuantity(_selectedShapes.Count, false);
            }
            else
            {
                RowsQuantity = 4;
                ColumnsQuantity = 4;
            }

            RowsSpacing = ColumnsSpacing = 15;
        }

        /// <summary>
        /// Finds the first i from 1 to 20 that fits the count. If i(i-1) is at least the count, the
        /// grid is i-1 rows (at least 1) by i columns. Otherwise, if i*i is at least the count, it
        /// is i by i. For example, 5 shapes reach i = 3 with 6 &gt;= 5, giving 2 rows by 3 columns,
        /// and 7 shapes give 3 by 3. 0 shapes give 1 by 1, and counts above 400 fall through to 4.
        /// </summary>
        private static int GetQuantity(int selectedShapesCount, bool isRow)
        {
            for (int i = 1; i <= 20; i++)
            {
                if (i * (i - 1) >= selectedShapesCount)
                {
                    if (isRow)
                    {
                        return Math.Max(i - 1, 1);
                    }
                    else
                    {
                        return i;
                    }
                }

                if (i * i >= selectedShapesCount)
                {
                    return i;
                }
            }

            return 4;
        }
        #endregion
    }
}
