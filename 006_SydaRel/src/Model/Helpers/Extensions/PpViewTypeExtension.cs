/*
 * Turns a PowerPoint view type into a human-readable label for log messages.
 */
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Model.Helpers.Extensions
{
    public static class PpViewTypeExtension
    {
        /// <summary>
        /// Each label is the enum name without its ppView prefix, split into words; for example,
        /// ppViewSlideSorter gives "Slide Sorter".
        /// </summary>
        public static string GetLogValue(this PpViewType viewType)
        {
            switch (viewType)
            {
                case PpViewType.ppViewHandoutMaster:
                    return "Handout Master";
                case PpViewType.ppViewMasterThumbnails:
                    return "Master Thumbnails";
                case PpViewType.ppViewNormal:
                    return "Normal";
                case PpViewType.ppViewNotesMaster:
                    return "Notes Master";
                case PpViewType.ppViewNotesPage:
                    return "Notes Page";
                case PpViewType.ppViewOutline:
                    return "Outline";
                case PpViewType.ppViewPrintPreview:
                    return "Print Preview";
                case PpViewType.ppViewSlide:
                    return "Slide";
                case PpViewType.ppViewSlideMaster:
                    return "Slide Master";
                case PpViewType.ppViewSlideSorter:
                    return "Slide Sorter";
                case PpViewType.ppViewThumbnails:
                    return "Thumbnails";
                case PpViewType.ppViewTitleMaster:
                    return "Title Master";
                // Unlisted values return a fixed phrase instead of throwing, so logging still gets
                // text for an unexpected view type; this differs from
                // CustomLayoutTypeExtension.GetName, which throws.
                default:
                    return "is not known";
            }
        }
    }
}
