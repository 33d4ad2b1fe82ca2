using SydaRel.Model.ShapeAction;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Select
{
    /// <summary>
    /// Base class for actions selecting shapes from the active selection.
    /// </summary>
    internal abstract class SelectActionBase : ShapeActionBase
    {
        /// <summary>
        /// Gets the number of selected shapes.
        /// </summary>
        public abstract int SelectedShapesCount { get; protected set; }
    }
}
