/*
 * Base for table-of-content section creators: holds the fixed column widths and gaps used in row
 * layout, and the step that styles each created shape by the section's state.
 */
using SydaRel.Model.Agenda.Designer;
using SydaRel.ViewModels.Agenda;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Managers;

namespace SydaRel.Model.Agenda.TableOfContent
{
    internal abstract class TocSectionCreatorBase : SectionCreatorBase
    {
        /// <summary>
        /// These sizes are shared by every layout, so changing one shifts every column computed
        /// from it.
        /// </summary>
        protected const float NUMBER_SHAPE_WIDTH = 30;
        protected const float SLIDE_INDEX_SHAPE_WIDTH = 40;
        protected const float SECTION_TITLE_LEFT_AND_RIGHT_MARGIN = 15;
        
        public abstract bool IsCoverPage { get; }
        public abstract bool IsActiveSection { get; }

        protected void UpdateShapes(Shape shape, AgendaMultiShapeDesign agendaMultiShapeDesign, bool shouldAutoSizeTextToFitShape)
        {
            // Active is checked first, so a section flagged as both active and cover page gets the
            // Active design. A section with neither flag gets Inactive.
            if (IsActiveSection)
            {
                UpdateShape(shape, agendaMultiShapeDesign.Active);
            }
            else if (IsCoverPage)
            {
                UpdateShape(shape, agendaMultiShapeDesign.CoverPage);
            }
            else
            {
                UpdateShape(shape, agendaMultiShapeDesign.Inactive);
            }

            // Auto-fit is set after the design only when requested; otherwise the shape keeps
            // whatever autosize the design left.
            if (shouldAutoSizeTextToFitShape)
            {
                shape.TextFrame2.AutoSize = MsoAutoSize.msoAutoSizeTextToFitShape;
            }
        }
    }
}
