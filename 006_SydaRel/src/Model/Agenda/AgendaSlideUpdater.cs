/*
 * Groups agenda shapes into lines keyed by section index and reports on those lines. Subclasses
 * decide which shapes AddShape accepts, how CreateAgendaLine builds a line, and how lines are
 * sized and placed. Because every shape goes through AddShapeInLine, the line count equals the
 * number of distinct section indexes seen.
 */
using System.Collections.Generic;
using ZaltaVan.Model.Scientific;

namespace SydaRel.Model.Agenda
{
    public abstract class AgendaSlideUpdater
    {
        protected Dictionary<int, AgendaLineUpdater> AgendaLinesPerSectionIndex { get; }

        protected AgendaSlideUpdater(AgendaSlideType slideType)
        {
            SlideType = slideType;
            AgendaLinesPerSectionIndex = new Dictionary<int, AgendaLineUpdater>();
        }

        public AgendaSlideType SlideType { get; }

        public int AgendaLinesCount => AgendaLinesPerSectionIndex.Count;

        /// <summary>
        /// Counts lines per section level; for example, three lines at levels 1, 1 and 2 give {1:
        /// 2, 2: 1}.
        /// </summary>
        public Dictionary<int, int> GetLinesCountPerSectionLevel()
        {
            var linesCountPerSectionLevel = new Dictionary<int, int>();

            foreach (var agendaLineUpdater in AgendaLinesPerSectionIndex.Values)
            {
                if (!linesCountPerSectionLevel.ContainsKey(agendaLineUpdater.SectionLevel))
                    linesCountPerSectionLevel[agendaLineUpdater.SectionLevel] = 0;
                linesCountPerSectionLevel[agendaLineUpdater.SectionLevel]++;
            }

            return linesCountPerSectionLevel;
        }

        /// <summary>
        /// The first shape for a section index creates its line. Later shapes with the same index
        /// only join that line, so their level and shape types do not change it.
        /// </summary>
        protected void AddShapeInLine(int sectionIndex, int sectionLevel, PuOfficeComWrapper.Ppt.PptShape shape,
            AgendaShapeType shapeType , AgendaShapeType selectedShapeType)
        {
            if (!AgendaLinesPerSectionIndex.TryGetValue(sectionIndex, out var agendaLineUpdater))
            {
                agendaLineUpdater = CreateAgendaLine(sectionIndex, sectionLevel, shapeType, selectedShapeType);
                AgendaLinesPerSectionIndex[sectionIndex] = agendaLineUpdater;
            }
            agendaLineUpdater.AddShape(shape, shapeType);
        }

        public abstract bool AddShape(PuOfficeComWrapper.Ppt.PptShape shape, AgendaShapeType shapeType, AgendaShapeType selectedShapeType = AgendaShapeType.None);

        protected abstract AgendaLineUpdater CreateAgendaLine(int sectionIndex, int sectionLevel, AgendaShapeType shapeType,
            AgendaShapeType selectedShapeType);

        /// <summary>
        /// Returns the gap between the lines stored under section indexes 0 and 1. A first-line
        /// bottom of 120 and a second-line top of 135 give 15, and fewer than two lines give 0.
        /// </summary>
        public float GetVerticalMargin()
        {
            if (AgendaLinesCount < 2) return 0;

            var firstLinePosition = AgendaLinesPerSectionIndex[0].GetLinePosition();
            var secondLinePosition = AgendaLinesPerSectionIndex[1].GetLinePosition();

            return secondLinePosition.Top - firstLinePosition.Bottom;
        }

        public abstract void UpdateSizeAndPositions();
    } 
}
