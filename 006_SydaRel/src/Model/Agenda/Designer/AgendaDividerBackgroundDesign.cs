/*
 * Declares three settable shape designs, for title, back and number, that concrete divider
 * background designs must supply.
 */
namespace SydaRel.Model.Agenda.Designer
{
    public abstract class AgendaDividerBackgroundDesign
    {
        public abstract AgendaShapeDesign Title { get; set; }
        public abstract AgendaShapeDesign Back { get; set; }
        public abstract AgendaShapeDesign Number { get; set; }
    }
}
