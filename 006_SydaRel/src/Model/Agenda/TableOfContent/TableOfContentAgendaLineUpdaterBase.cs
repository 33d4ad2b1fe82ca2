/*
 * Shared horizontal layout for one table-of-contents line. UpdateLine resizes the shapes and finds
 * the left edge at the number's right side. It finds the right edge at the slide index, which it
 * places flush with the canvas right, and fits the section title between the two edges. Subclasses
 * supply the canvas bounds.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Agenda.TableOfContent
{
    internal abstract class TableOfContentAgendaLineUpdaterBase : AgendaLineUpdater
    {
        protected TableOfContentAgendaLineUpdaterBase(int sectionIndex, int sectionLevel, AgendaShapeType selectedShapeType) : base(sectionIndex, sectionLevel, selectedShapeType)
        {
        }

        protected void UpdateLine(AgendaShapeType numberType, AgendaShapeType sectionTitleType,
            AgendaShapeType slideIndexType, float sectionTitleHorizontalMargin, bool alignNumbersOnCanvas)
        {
            UpdateAllShapeSizes();
            float left;
            if (Shapes.TryGetValue(numberType, out var number))
            {
                if (alignNumbersOnCanvas)
                {
                    // Indents the number by section level in number widths. Example: canvas left
                    // 40, level 2 and width 20 give 80.
                    number.Left = GetCanvasLeft() + SectionLevel * number.Width;
                }

                left = number.Left + number.Width;
            }
            else
            {

                // Without a number shape, the edge is where an indented number would start,
                // canvasLeft + level × design width, without adding that width.
                left = GetCanvasLeft() + (float)(SectionLevel * GetSize(numberType).Width);
            }

            float right;
            if (Shapes.TryGetValue(slideIndexType, out var slideIndex))
            {
                slideIndex.Left = GetCanvasRight() - slideIndex.Width;
                right = slideIndex.Left;
            }
            else
            {

                // Without a slide index, the title may extend to the canvas right.
                right = GetCanvasRight();
            }

            
            if (Shapes.TryGetValue(sectionTitleType, out var sectionTitle))
            {
                SetShapePositionAndWidth(sectionTitleHorizontalMargin, left, right, sectionTitle);
            }
        }

        protected abstract float GetCanvasLeft();

        protected abstract float GetCanvasRight();

        /// <summary>
        /// The title starts one margin after the first edge and ends at the second. It is moved
        /// only when that first edge is above float.MinValue.
        /// </summary>
        private static void SetShapePositionAndWidth(float margin, float rightShapeEdge, float leftShapeEdge,
             PptShape shapeToMove)
        {
            if (rightShapeEdge > float.MinValue)
            {
                shapeToMove.Left = rightShapeEdge + margin;
                shapeToMove.Width = leftShapeEdge - shapeToMove.Left;
            }
        }
    }
}
