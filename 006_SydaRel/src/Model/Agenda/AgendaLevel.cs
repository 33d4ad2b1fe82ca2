/*
 * Pairs an agenda depth number with the numbering style used at that depth.
 */
namespace SydaRel.Model.Agenda;

public class AgendaLevel
{
    public AgendaLevel(int level, AgendaLevelType agendaLevelType)
    {
        Level = level;
        Type = agendaLevelType;
    }

    public int Level { get; set; }
    public AgendaLevelType Type { get; set; }
}
