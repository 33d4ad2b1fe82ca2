/*
 * Holds a numeric level with its AgendaLevelType, both set by the constructor and changeable
 * afterwards.
 */
using System;

namespace SydaRel.Model.Agenda
{
    public class PuAgendaLevel
    {
        public PuAgendaLevel(int level, AgendaLevelType agendaLevelType)
        {
            Level = level;
            Type = agendaLevelType;
        }
        public int Level { get; set; }
        public AgendaLevelType Type { get; set; }
    }
}
