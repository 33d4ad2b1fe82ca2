/*
 * Backs the editing panel for a pyramid diagram on a PowerPoint slide: the diagram is stored as a
 * group of cell shapes, with its row and cell layout serialized into a tag on the group.
 * Initialize reads that tag back into a PyramidDynamicDiagram and binds its rows to the panel.
 * Every edit (changing a row's cell count, adding or deleting a row) follows the same sequence. It
 * saves the current cell styling, changes the model, deletes every cell, draws every cell again,
 * then regroups the new shapes and writes the tag back. The _canClose flag is held false while an
 * edit or initialization runs.
 */
using ZaltaVan.ViewModels.Common;
using ColorHelper = ZaltaVan.Model.Helpers.ColorHelper;
using HandyControl.Controls;
using HandyControl.Data;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Office;
using SydaRel.Model.COM;
using SydaRel.Model.ContextualShapes;
using SydaRel.Model.Library.Shapes;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using PuCommon.Model.Logging;
using PuCommon.Model.Serialization;
using ZaltaVan.Model.Resources;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Resources;
using RowDetail = SydaRel.Model.Library.Shapes.PyramidDynamicDiagram.RowDetail;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.ViewModels.ContextualShapes
{
    /// <summary>
    /// Pyramid
    /// </summary>
    partial class PyramidContextualTagShapeViewModel : PptBaseWindowContextualTagShapeViewModel
    {
        public PyramidContextualTagShapeViewModel(
               IOfficeColorProvider colorProvider
             , IShapeHelper shapeHelper
             , IOfficeUndoService undoService
             , IOfficeColorManager colorManager
             , ISlideHelper slideHelper
             , IPptApplication pptApplication
             , IContextualShapesManagerService contextualShapesManagerService
            ) : base(colorProvider, shapeHelper)
        {
            // The slide is captured once, when the view model is built, so all drawing goes to the
            // slide that was active at that moment.
            Delete2Image = ResourcesManager.GetImageSource("delete2_67x76.png");
            _undoService = undoService;
            _colorManager = colorManager;
            _slideHelper = slideHelper;
            _contextualShapesManagerService = contextualShapesManagerService;
            _activeSlide = new PptSlide(pptApplication.ActiveWindow2.ActiveSlide, _undoService, _colorManager);

            CellsPerRowChangedCommand = RelayCommandFactory.CreateRelayCommand<object>(OnCellsPerRowChanged);
            // Both can-execute checks read the diagram that Initialize assigns; add is allowed
            // below MaxCells rows and delete is allowed while more than one row remains.
            AddRowCommand = RelayCommandFactory.CreateRelayCommand(OnAddRow, () => _pyramidDynamicDiagram.RowDetails.Count < MaxCells);
            DeleteRowCommand = RelayCommandFactory.CreateRelayCommand<RowDetail>(OnDeleteRow, _ => _pyramidDynamicDiagram.RowDetails.Count > 1);
        }

        public int MinCells => 1;

        /// <summary>
        /// Caps the number of rows; IsContextualShape also uses it squared (100) as the largest
        /// number of distinct cell names.
        /// </summary>
        public int MaxCells => 10;

        public ObservableCollection<RowDetail> RowDetailsList
        {
            get => _rowDetailsList;
            set => SetProperty(ref _rowDetailsList, value);
        }

        /// <summary>
        /// Used both as the name of the regrouped pyramid and as the value of its contextual-shapes
        /// tag.
        /// </summary>
        protected override string ContextualShapeTag => "POWER_USER_CONTEXTUAL_SHAPES_PYRAMID";

        private void OnCellsPerRowChanged(object parameter)
        {
            // The parameter is unwrapped in three steps: the spinner event, the NumericUpDown that
            // raised it, and the RowDetail bound to that spinner; any mismatch ignores the event.
            if (!(parameter is FunctionEventArgs<double> e))
                return;

            if (!(e.OriginalSource is NumericUpDown numericUpDown))
                return;

            if (!(numericUpDown.DataContext is RowDetail rowDetail))
                return;

            // The double from the spinner is truncated to a whole cell count.
            int value = (int)e.Info;
            if (rowDetail.CellDetails.Count == value)
                return;

            try
            {
                _canClose = false;
                // Cell styling is captured from the live shapes before the model changes, because
                // the redraw deletes those shapes.
                UpdateCellDetails();
                if (rowDetail.CellDetails.Count < value)
                {
                    using (_undoService.GetUndoEntriesTransaction(Translations.ADD_A_PYRAMID_CELL))
                    {
                        // Example: a row with 2 cells set to 5 adds 3 cells, all in the same fill
                        // colour and under a single undo entry.
                        int increase = value - rowDetail.CellDetails.Count;
                        string fillColor = FillColor();

                        for (int i = 0; i < increase; i++)
                            _pyramidDynamicDiagram.AddCell(rowDetail, fillColor);
                    }
                }
                else if (rowDetail.CellDetails.Count > value)
                {
                    using (_undoService.GetUndoEntriesTransaction(Translations.DELETE_A_PYRAMID_CELL))
                    {
                        int deletedCells = rowDetail.CellDetails.Count - value;
                        for (int i = 0; i < deletedCells; i++)
                            _pyramidDynamicDiagram.DeleteCell(rowDetail);
                    }
                }

                // The redraw runs after the undo transaction has closed, in both the add and the
                // delete branch.
                RedrawPyramid();
                FeatureUsageHelper.Update("PPT.DIAGRAMS.PYRAMID.UPDATE");
            }
            finally
            {
                _canClose = true;
            }
        }

        private void OnAddRow()
        {
            try
            {
                _canClose = false;
                // Repeats the can-execute limit, so a call that skips the command check still
                // cannot go past MaxCells rows.
                if (_pyramidDynamicDiagram.RowDetails.Count + 1 <= MaxCells)
                {
                    using (_undoService.GetUndoEntriesTransaction(Translations.ADD_A_PYRAMID_ROW))
                    {
                        AddRow();
                        // The row count has changed, so both buttons are asked to re-evaluate
                        // whether they are enabled.
                        AddRowCommand.RaiseCanExecuteChanged();
                        DeleteRowCommand.RaiseCanExecuteChanged();
                        FeatureUsageHelper.Update("PPT.DIAGRAMS.PYRAMID.UPDATE");
                    }
                }
            }
            finally
            {
                _canClose = true;
            }
        }

        private void OnDeleteRow(RowDetail rowDetail)
        {
            if (rowDetail is null)
                return;

            try
            {
                _canClose = false;
                // Keeps at least one row in the pyramid.
                if (_pyramidDynamicDiagram.RowDetails.Count - 1 >= 1)
                {
                    using (_undoService.GetUndoEntriesTransaction(Translations.DELETE_A_PYRAMID_ROW))
                    {
                        // RowDetailsList is the diagram's own RowDetails collection (assigned in
                        // Initialize), so its index is also the row's position in the model.
                        DeleteRow(RowDetailsList.IndexOf(rowDetail));
                        DeleteRowCommand.RaiseCanExecuteChanged();
                        AddRowCommand.RaiseCanExecuteChanged();
                    }
                    FeatureUsageHelper.Update("PPT.DIAGRAMS.PYRAMID.UPDATE");
                }
            }
            finally
            {
                _canClose = true;
            }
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
                LogHelper.Information("Trying to update contextual pyramid");
                _shape = shape;
                // A shape without the properties tag keeps no diagram model, but the first-cell
                // colour is still read below.
                if (_shape.Tags.TryGetValue(PYRAMID_PROPERTIES, out string pyramidProperties, ""))
                {
                    _pyramidDynamicDiagram = pyramidProperties.Deserialize<PyramidDynamicDiagram>();
                    RowDetailsList = _pyramidDynamicDiagram.RowDetails;
                    // The model's stored bounds are replaced with the group's current bounds, so
                    // any move or resize made on the slide carries into the next redraw.
                    UpdatePositions();
                }

                // Looks up the top cell by its generated name (row 1, column 1 formats as
                // "..._ROW_01_COLUMN_01"); the result is null if that cell is missing.
                _puColorCurrent = _shape.GroupItems.FirstOrDefault(x => x.Name.Equals(
                        string.Format("POWER_USER_CONTEXTUAL_SHAPES_PYRAMID_ROW_{0:D2}_COLUMN_{1:D2}", 1, 1))
                    )?.FillForeColor;
            }
            finally
            {
                _canClose = true;
            }
        }

        private void UpdatePositions()
        {
            _pyramidDynamicDiagram.Left = _shape.Left;
            _pyramidDynamicDiagram.Top = _shape.Top;
            _pyramidDynamicDiagram.Width = _shape.Width;
            _pyramidDynamicDiagram.Height = _shape.Height;
        }

        private void UpdateCellDetails()
        {
            // Each cell is saved with the group's fill colour passed alongside its own shape, for
            // the model to use when the cell is restored.
            PuColor fillColor = _shape.FillForeColor;
            foreach (PptShape cell in _shape.GroupItems)
                _pyramidDynamicDiagram.SaveCellDetail(cell, fillColor);
        }

        public override void PerformMigrationIfNeeded(Shape shape)
        {
        }

        /// <summary>
        /// Returns true if <paramref name="shape"/> is really a pyramid
        /// </summary>
        protected override bool IsContextualShape(Shape shape)
        {
            // A pyramid must be a group whose every child has a name that matches the cell-name
            // pattern.
            if (!shape.IsGroup())
                return false;

            HashSet<string> names = new HashSet<string>();
            foreach (Shape groupedShape in shape.GroupItems)
            {
                string name = groupedShape.Name;
                if (PyramidDynamicDiagram.GetShapeNameMatch(name).Success is false)
                    return false;

                names.Add(name);
            }

            // Duplicate names count once; an empty group gives 0 and is rejected.
            int distinctNames = names.Count;
            return distinctNames >= 1 && distinctNames <= MaxCells * MaxCells;
        }

        private void AddRow()
        {
            UpdateCellDetails();
            // Each new row has one more cell than the current last row; for example, a last row of
            // 3 cells produces a new row of 4.
            _pyramidDynamicDiagram.AddDefaultRow(_pyramidDynamicDiagram.GetLastRowCellsCount() + 1, FillColor());
            RedrawPyramid();
        }

        private void DeleteRow(int index)
        {
            UpdateCellDetails();
            _pyramidDynamicDiagram.DeleteRow(index);
            RedrawPyramid();
        }

        private void RedrawPyramid()
        {
            // The order matters: bounds are refreshed first, the old cells are removed, the new
            // cells are drawn and tagged, and the finalize step groups the tagged shapes.
            UpdatePositions();
            CleanPyramidRows();
            DrawPyramidRows();
            FinalizePyramid();
        }

        private void CleanPyramidRows()
        {
            // The group's id is recorded before its children are deleted, so the manager can later
            // map the old instance to the regrouped one.
            _oldShapeId = _shape.Id;
            foreach (PptShape cell in _shape.GroupItems.ToList())
                cell.Delete();
        }

        private void DrawPyramidRows()
        {
            for (int i = 1; i <= _pyramidDynamicDiagram.RowDetails.Count; i++)
                DrawPyramidRow(i);
        }

        private void FinalizePyramid()
        {
            List<int> updatingShapes = new List<int>();
            // Slide shapes are indexed from 1; each newly drawn cell carries the UPDATING tag, and
            // the tag is removed once its index has been collected.
            for (int i = 1; i <= _activeSlide.Shapes.Count; i++)
            {
                if (_activeSlide.Shapes[i].Tags.TryGetValue(UPDATING, out string _, ""))
                {
                    updatingShapes.Add(i);
                    _activeSlide.Shapes[i].Tags.Delete(UPDATING);
                }
            }

            // PowerPoint can group only two or more shapes, so a single cell is paired with an
            // invisible 1x1 rectangle; that rectangle was added last, so its index is
            // Shapes.Count.
            if (updatingShapes.Count == 1)
            {
                PptShape dummyShape = _slideHelper.AddShape(_activeSlide, MsoAutoShapeType.msoShapeRectangle, _activeSlide.Shapes[updatingShapes[0]].Left, _activeSlide.Shapes[updatingShapes[0]].Top, 1, 1);
                dummyShape.Name = "dummyShape";
                dummyShape.Visible = MsoTriState.msoFalse;
                updatingShapes.Add(_activeSlide.Shapes.Count);
            }

            ShapeRange shapeRange = _activeSlide.Shapes.Range(updatingShapes.ToArray()).InteropShapeRange;
            _shape = new PptShape(shapeRange.Group(), _undoService, _colorManager)
            {
                Name = ContextualShapeTag
            };
            _shape.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_TAG", ContextualShapeTag);

            // The serialized model is written back onto the new group, and Initialize reads it
            // again the next time this pyramid is opened.
            _shape.Tags.Add(PYRAMID_PROPERTIES, _pyramidDynamicDiagram.Serialize());

            // Regrouping creates a shape with a new id, so the registered active instance is moved
            // from the old id to the new one.
            _contextualShapesManagerService.TryUpdateActiveInstance(_oldShapeId, _shape.Id);

            _shape.Select(true);
        }

        private void DrawPyramidRow(int rowIndex)
        {
            for (int i = 1; i <= _pyramidDynamicDiagram.RowDetails[rowIndex - 1].CellDetails.Count; i++)
                DrawPyramidCell(rowIndex, i);
        }

        private void DrawPyramidCell(int rowIndex, int columnIndex)
        {
            // A full-size triangle is created for every cell because the intersect merge consumes
            // it.
            PptShape referenceTriangle = CreateReferenceTriangle();
            Rect dimensions = CalculateCellDimensions(referenceTriangle, rowIndex, columnIndex);
            PptShape cellRectangle = CreateCellRectangle(dimensions);

            // The triangle is tagged before merging; the lookup below finds the merge result by
            // that position tag.
            TagShapesForIntersection(referenceTriangle, rowIndex, columnIndex);
            IntersectShapes(referenceTriangle, cellRectangle);

            PptShape cell = ShapeHelper.GetShape(_activeSlide.Shapes, "POWER_USER_CONTEXTUAL_SHAPES_PYRAMID_POSITION", GetKey(rowIndex, columnIndex));
            // Renaming to the row/column pattern is what IsContextualShape and Initialize rely on
            // to recognise the cells.
            cell.Name = string.Format("POWER_USER_CONTEXTUAL_SHAPES_PYRAMID_ROW_{0:D2}_COLUMN_{1:D2}", rowIndex, columnIndex);

            StylePyramidCell(cell);
        }

        private PptShape CreateReferenceTriangle()
        {
            return _slideHelper.AddShape(_activeSlide, MsoAutoShapeType.msoShapeIsoscelesTriangle,
                 _pyramidDynamicDiagram.Left, _pyramidDynamicDiagram.Top, _pyramidDynamicDiagram.Width, _pyramidDynamicDiagram.Height);
        }

        private PptShape CreateCellRectangle(Rect dimensions)
        {
            return _slideHelper.AddShape(_activeSlide, MsoAutoShapeType.msoShapeRectangle,
                (float)dimensions.Left, (float)dimensions.Top, (float)dimensions.Width, (float)dimensions.Height);
        }

        private Rect CalculateCellDimensions(PptShape referenceTriangle, int rowIndex, int colIndex)
        {
            // With N rows and row r counted from the top, each side is inset by half the
            // triangle's width times (N-r)/N. Example: N=4, width 400, r=1 gives an inset of 150
            // per side and a row span of 100, so 2 cells are 50 wide each. The bottom row (r=4)
            // has no inset and spans all 400.
            double widthReductionRatio = (_pyramidDynamicDiagram.RowDetails.Count - rowIndex) / (double)_pyramidDynamicDiagram.RowDetails.Count;
            double widthReductionAmount = referenceTriangle.Width / 2 * widthReductionRatio;
            double cellWidth = (_pyramidDynamicDiagram.Width - 2 * widthReductionAmount) / _pyramidDynamicDiagram.RowDetails[rowIndex - 1].CellDetails.Count;

            double cellX = referenceTriangle.Left + widthReductionAmount + (colIndex - 1) * cellWidth;
            // Rows stack downward from the triangle's top in steps of the model's RowHeight.
            double cellY = referenceTriangle.Top + (rowIndex - 1) * _pyramidDynamicDiagram.RowHeight;
            return new Rect(cellX, cellY, cellWidth, _pyramidDynamicDiagram.RowHeight);
        }

        private static void TagShapesForIntersection(PptShape shape, int rowIndex, int colIndex)
        {
            shape.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_PYRAMID_POSITION", GetKey(rowIndex, colIndex));
            shape.Tags.Add(UPDATING, true);
        }

        private void IntersectShapes(PptShape baseShape, PptShape maskShape)
        {
            // Intersecting keeps only the part of the triangle that lies inside the rectangle,
            // which gives the sloped cell; the triangle is passed as the primary shape.
            _activeSlide.Shapes.Range(new string[] { baseShape.Name, maskShape.Name }).MergeShapes(MsoMergeCmd.msoMergeIntersect, baseShape.InteropShape);
        }

        private void StylePyramidCell(PptShape cell)
        {
            // Colour and other styling saved by SaveCellDetail is applied again to the freshly
            // drawn cell when the model has an entry for it.
            _pyramidDynamicDiagram.TryToRestoreCellDetail(cell);
        }

        private static string GetKey(int rowIndex, int columnIndex)
        {
            // Example: row 3, column 1 gives "03_01".
            return string.Format("{0:D2}_{1:D2}", rowIndex, columnIndex);
        }

        private string FillColor()
        {
            // A black group fill makes the colour come from the model's last cell; any other fill
            // is used directly as its string form.
            return _shape.FillForeColor.Equals(ColorHelper.BlackColor) ? _pyramidDynamicDiagram.GetLastCellColorHexa() : _shape.FillForeColor.ToString();
        }
        public bool MustClose(Selection selection)
        {
            // The close check matches shapes by the id of the current group, which FinalizePyramid
            // replaces after every redraw.
            return MustCloseInternal(selection, (shape) => shape.Id == _shape.Id);
        }

        public override void BeforeClose()
        {
            // Unregisters by the current group id, which is the id most recently passed to
            // TryUpdateActiveInstance.
            _contextualShapesManagerService.UnregisterActiveInstance(_shape.Id);
        }
    }
}
