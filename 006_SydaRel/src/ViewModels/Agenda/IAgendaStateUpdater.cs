/*
 * Public contract with one read-write UpdateNeeded flag.
 */
namespace SydaRel.ViewModels.Agenda
{
    public interface IAgendaStateUpdater
    {
        bool UpdateNeeded { get; set; }
    }
}
