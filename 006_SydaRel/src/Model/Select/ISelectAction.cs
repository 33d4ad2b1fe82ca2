/*
 * Extends the shape action contract with a count of selected shapes.
 */
namespace SydaRel.Model.Select {
    internal interface ISelectAction : ShapeAction.IShapeAction {
        int SelectedShapesCount { get; }
    }
}
