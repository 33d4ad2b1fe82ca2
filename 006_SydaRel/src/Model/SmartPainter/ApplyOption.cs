/*
 * Holds a named option with an optional image and an apply type; ToString returns Name, so any
 * text display of it shows the name.
 */
using System.Windows.Media;

namespace SydaRel.Model.SmartPainter
{
    internal class ApplyOption
    {
        public string Name { get; set; } = null!;
        public ImageSource? Image { get; set; }
        public ApplyType Type { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
