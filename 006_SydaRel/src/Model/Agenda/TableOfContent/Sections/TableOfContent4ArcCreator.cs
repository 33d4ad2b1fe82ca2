/*
 * Computes the arc behind the TableOfContent4 layout and the points where entries sit along it.
 * Initialize must run first: it derives the arc's symmetric start and end angles, its radius and
 * its top-left corner from the line count and slide margins, and stores them. The IPositionable
 * position method throws until then, and CreateArc draws the arc from the same stored values.
 * Entries are spread evenly over the arc, with empty padding slots kept at both ends.
 */
using System;
using System.Windows;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.COM;
using PuOfficeComWrapper;
using PuOfficeComWrapper.Ppt;
using Point = System.Windows.Point;
using ZaltaVan.Model.Scientific.Geometry;

namespace SydaRel.Model.Agenda.TableOfContent.Sections
{
    internal class TableOfContent4ArcCreator : IPositionable
    {
        /// <summary>
        /// Once the end angle reaches 87.5 degrees, which with 2 padding slots happens from 13
        /// lines on, Initialize recomputes the angles with 4 padding slots.
        /// </summary>
        private const float SHRINK_THRESHOLD_ANGLE = 87.5f;

        private const int DEFAULT_FAKE_SECTIONS_MARGIN = 2;
        private const int SHRUNK_FAKE_SECTIONS_MARGIN = 4;

        private readonly IAgendaShapeUpdater _agendaShapeUpdater;

        private float _adjustment1;
        private float _adjustment2;
        private float _arcRadius;
        private int _emptyLinesMarginsCount;
        private bool _isInitialized;
        private float _left;
        private int _linesCount;
        private float _marginLeft;
        private float _top;

        public TableOfContent4ArcCreator(IAgendaShapeUpdater agendaShapeUpdater)
        {
            _agendaShapeUpdater = agendaShapeUpdater;
        }

        Point IPositionable.CalculatePosition(PuRectangle rectangle, int index)
        {
            if (!_isInitialized)
            {
                throw new InvalidOperationException("The object must be initialized before to be able to calculate the new position.");
            }

            return CalculatePosition(rectangle, index);
        }

        public void Initialize(int linesCount, float slideHeight, float marginTop, float marginBottom, float marginLeft)
        {
            if (linesCount <= 0)
            {
                throw new ArgumentException($"The lines count must be positive. {nameof(linesCount)} = {linesCount}", nameof(linesCount));
            }

            if (marginTop + marginBottom > slideHeight)
            {
                throw new ArgumentException($"The margins are greater than the height of the slide. " +
                                            $"{nameof(slideHeight)} = {slideHeight}," +
                                            $"{nameof(marginTop)} = {marginTop}, " +
                                            $"{nameof(marginBottom)} = {marginBottom}", nameof(linesCount));
            }

            // Example: 4 lines with 2 padding slots give angles of -81.5 and 81.5, below the
            // threshold. 13 lines give exactly 87.5, so the angles are recomputed with 4 slots and
            // come out near ±84.4.
            var fakeSectionsMargin = DEFAULT_FAKE_SECTIONS_MARGIN;
            var (calculatedAdjustment1, calculatedAdjustment2) = CalculateAdjustments(fakeSectionsMargin, linesCount);

            // When the arc takes more than 90° and less than 180°, the arc will appear shrunken vertically
            // We need to increase the number of the lines margin to fix this bug
            if (calculatedAdjustment2 >= SHRINK_THRESHOLD_ANGLE)
            {
                fakeSectionsMargin = SHRUNK_FAKE_SECTIONS_MARGIN;
                (calculatedAdjustment1, calculatedAdjustment2) = CalculateAdjustments(fakeSectionsMargin, linesCount);
            }

            var radius = CalculateRadius(slideHeight, marginTop, marginBottom, linesCount);
            var arcLeft = marginLeft;
            var areaBottom = slideHeight - marginBottom;
            // The arc is centred vertically between the margins: with slide height 540, margins
            // 100 and 40, and radius 150, the centre is 100+(500-100)/2 = 300 and the top is 150.
            var areaCenter = marginTop + (areaBottom - marginTop) / 2f;
            var arcTop = areaCenter - radius;

            _adjustment1 = calculatedAdjustment1;
            _adjustment2 = calculatedAdjustment2;
            _top = arcTop;
            _left = arcLeft;
            _arcRadius = radius;

            _marginLeft = marginLeft;
            _linesCount = linesCount;
            _emptyLinesMarginsCount = fakeSectionsMargin;
            _isInitialized = true;
        }

        private (float, float) CalculateAdjustments(int fakeSectionsCount, int linesCount)
        {
            const float halfLineSize = 1.5f;

            var totalLineCount = linesCount + fakeSectionsCount;
            var arcDegree = 180f * linesCount / totalLineCount;
            var emptyDegree = 180 - arcDegree;
            // The lines fill linesCount/(linesCount+padding) of 180 degrees, and a third of the
            // leftover angle plus 1.5 degrees is added on each side, so the two results are
            // negatives of each other. For 4 lines and 2 slots: 120 and 60 give 60+20+1.5 = 81.5.
            var calculatedAdjustment1 = -arcDegree / 2f - emptyDegree / 3f - halfLineSize;
            var calculatedAdjustment2 = arcDegree / 2f + emptyDegree / 3f + halfLineSize;

            return (calculatedAdjustment1, calculatedAdjustment2);
        }

        private static float CalculateRadius(float slideHeight, float marginTop, float marginBottom, int linesCount)
        {
            var areaHeight = slideHeight - marginTop - marginBottom;
            var areaBottom = marginTop;
            // areaBottom holds marginTop here, so the two cancel and the radius is
            // (linesCount-1)*areaHeight/(2*linesCount). An area of 400 with 4 lines gives 150; 1
            // line gives 0.
            var radius = (marginTop + (linesCount - 1) * areaHeight / linesCount - areaBottom) / 2f;

            return radius;
        }

        internal void CreateArc(PptSlide slide, AgendaShapeDesign arcDesign, ISlideHelper slideHelper)
        {
            var arcShape = AgendaShapeCreator.AddShape(AgendaShapeType.TableOfContent4CircleArc, -1, slide, arcDesign.AutoShapeType,
                _left, _top, _arcRadius, _arcRadius, slideHelper);

            // Adjustments is indexed from 1; these are the symmetric angles from Initialize.
            arcShape.Adjustments[1] = _adjustment1;
            arcShape.Adjustments[2] = _adjustment2;

            _agendaShapeUpdater.UpdateShape(arcShape, slide, arcDesign);
        }

        private Point CalculatePosition(PuRectangle rectangle, int index)
        {
            // The left uses the end angle and the top uses the start angle; fakeSectionsCount
            // receives the total slot count, lines plus padding.
            var numberShapeLeft = GetNumberShapeLeft(_left, sectionIndex: index, angle: _adjustment2, count: _linesCount, radius: _arcRadius,
                fakeSectionsCount: _linesCount + _emptyLinesMarginsCount, height: rectangle.Height, marginLeft: _marginLeft);
            var numberShapeTop = GetNumberShapeTop(top: _top, sectionIndex: index, angle: _adjustment1, count: _linesCount, radius: _arcRadius,
                fakeSectionsCount: _linesCount + _emptyLinesMarginsCount, height: rectangle.Height, marginTop: _top);
            return new Point(numberShapeLeft, numberShapeTop);
        }

        private float GetNumberShapeLeft(float left, int sectionIndex, float angle, int count, float radius, int fakeSectionsCount, float height, float marginLeft)
        {
            if (count == 1)
            {
                return marginLeft;
            }

            var shiftedIndex = GetShiftedIndex(sectionIndex);

            // The angle steps evenly from +angle at slot 0 to -angle at the last slot, and half
            // the rectangle height is subtracted. Example: 4 lines and 2 padding slots put index 0
            // in slot 1 of 6, giving 81.5 - 163/5 = 48.9 degrees.
            return left + radius * (float)Math.Cos(angle * Math.PI / 180 - shiftedIndex / (float)(fakeSectionsCount - 1) * 2 * angle * Math.PI / 180) - height / 2;
        }

        private float GetNumberShapeTop(float top, int sectionIndex, float angle, int count, float radius, int fakeSectionsCount, float height, float marginTop)
        {
            if (count == 1)
            {
                return marginTop;
            }

            var shiftedIndex = GetShiftedIndex(sectionIndex);

            // With the negated angle, index 0 sits at -48.9 degrees, so 1+sin gives about 0.25 of
            // the radius below _top before the half-height shift.
            return top + radius * (1 + (float)Math.Sin(angle * Math.PI / 180 - shiftedIndex / (float)(fakeSectionsCount - 1) * 2 * angle * Math.PI / 180)) - height / 2;
        }

        private int GetShiftedIndex(int sectionIndex)
        {
            // Adding half the padding leaves equal empty slots at each end: with 2 slots, index 0
            // maps to slot 1 and the last line maps to slot linesCount.
            return sectionIndex + _emptyLinesMarginsCount / 2;
        }
    }
}
