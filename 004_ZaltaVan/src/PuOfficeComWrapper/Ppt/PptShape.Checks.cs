using ZaltaVan.Model.Ppt;

namespace PuOfficeComWrapper.Ppt
{
    public partial class PptShape
    {
        /// <summary>
        /// Whether the shape is one of the add-in's sticky notes (read on the Office shape).
        /// </summary>
        public bool IsStickyNotes => _shape.IsStickyNotes();

        /// <summary>
        /// Whether the shape is a placeholder that holds nothing (read on the Office shape).
        /// </summary>
        public bool IsEmptyPlaceHolder() => _shape.IsEmptyPlaceHolder();

        /// <summary>
        /// Whether the shape is a placeholder (read on the Office shape).
        /// </summary>
        public bool IsPlaceholder() => _shape.IsPlaceholder();
    }
}
