/*
 * Turns a chosen select tool into an action that remembers one property of the shapes in the
 * current selection. Each action's constructor reads that property from the given range once. The
 * action then has Execute called for each candidate shape, and it selects the shapes that match
 * and counts them in SelectedShapesCount. The caller decides when Execute runs and over which
 * shapes, and each new action starts its count at zero.
 */
using System;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Select
{
    internal static class SelectActionFactory
    {
        /// <summary>
        /// The action class is chosen from selectToolType alone. selectedShapes goes straight to
        /// the constructor, so the reference values reflect the selection at this call, not at
        /// Execute time.
        /// </summary>
        public static SelectActionBase CreateSelectAction(SelectToolType selectToolType,
            PptShapeRange selectedShapes)
        {
            SelectActionBase selectAction;
            switch (selectToolType)
            {
                case SelectToolType.OutlineForeColorRgb:
                    selectAction = new SelectSameOutlineForeColorRgbAction(selectedShapes);
                    break;

                case SelectToolType.OutlineWeight:
                    selectAction = new SelectSameOutlineWeightAction(selectedShapes);
                    break;

                case SelectToolType.OutlineDashStyle:
                    selectAction = new SelectSameOutlineDashStyleAction(selectedShapes);
                    break;

                case SelectToolType.OutlineBeginArrowheadStyle:
                    selectAction = new SelectSameOutlineBeginArrowheadStyleAction(selectedShapes);
                    break;

                case SelectToolType.OutlineEndArrowheadStyle:
                    selectAction = new SelectSameOutlineEndArrowheadStyleAction(selectedShapes);
                    break;

                case SelectToolType.OutlineBeginAndEndArrowheadStyle:
                    selectAction = new SelectSameOutlineBeginAndEndArrowheadStyleAction(selectedShapes);
                    break;

                case SelectToolType.Text:
                    selectAction = new SelectSameTextAction(selectedShapes);
                    break;

                case SelectToolType.FontSize:
                    selectAction = new SelectSameFontSizeAction(selectedShapes);
                    break;

                case SelectToolType.FontName:
                    selectAction = new SelectSameFontNameAction(selectedShapes);
                    break;

                case SelectToolType.FontColor:
                    selectAction = new SelectSameFontColorAction(selectedShapes);
                    break;

                case SelectToolType.Size:
                    selectAction = new SelectSameSizeAction(selectedShapes);
                    break;

                case SelectToolType.Width:
                    selectAction = new SelectSameWidthAction(selectedShapes);
                    break;

                case SelectToolType.Height:
                    selectAction = new SelectSameHeightAction(selectedShapes);
                    break;

                case SelectToolType.Type:
                    selectAction = new SelectSameTypeAction(selectedShapes);
                    break;

                case SelectToolType.ShapeName:
                    selectAction = new SelectSameShapeNameAction(selectedShapes);
                    break;

                case SelectToolType.FillColor:
                    selectAction = new SelectSameFillColorAction(selectedShapes);
                    break;

                // Any value without a case, for instance an integer cast to the enum, throws
                // ArgumentOutOfRangeException instead of leaving selectAction unassigned. A new
                // tool needs its own case here.
                default:
                    throw new ArgumentOutOfRangeException(nameof(selectToolType), selectToolType, null);
            }

            return selectAction;
        }
    }
}
