/*
 * Pairs a display name and image with an ExportFormat; ToString yields the name.
 */
#nullable disable
using System.Windows.Media;
namespace SydaRel.Model.SaveAndSend
{
    public class ExportFormatOption
    {
        public string Name { get; init; }
        public ImageSource Image { get; init; }
        public ExportFormat ExportFormat { get; init; }

        public override string ToString() => Name;
    }
}
