/*
 * Pairs a name and image with an ApplyType; ToString shows the name.
 */
using System.Windows.Media;

namespace SydaRel.Model
{
    internal class ApplyOption
    {
        public string Name { get; set; }
        public ImageSource Image { get; set; }
        public ApplyType Type { get; set; }
        public override string ToString() => Name;
    }
}
