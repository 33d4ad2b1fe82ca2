/*
 * Applies the editor's chosen font name, size and colour to every data label of each series in a
 * PowerPoint chart shape, but only when the font-labels checkbox is ticked.
 */
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Views;
using System.Drawing;
using System.Windows.Forms;

namespace SydaRel.Views
{
    public partial class ChartEditor : Form
    {
        private void ManageChartEditorFontLabels(Shape shape, string fontName, int fontSize)
        {
            // Font Labels
            if (checkboxEditChartFontLabels.Checked)
            {
                // PowerPoint interop collections are 1-based, so both loops run from 1 to Count
                // inclusive.
                for (int i = 1; i <= shape.Chart.SeriesCollection().Count; i++)
                {
                    // Series without data labels are skipped.
                    if (shape.Chart.SeriesCollection(i).HasDataLabels)
                    {
                        for (int j = 1; j <= shape.Chart.SeriesCollection(i).DataLabels.Count; j++)
                        {
                            // An empty font name or a size of 0 leaves that property unchanged.
                            if (!string.IsNullOrEmpty(fontName))
                                shape.Chart.SeriesCollection(i).DataLabels[j].Font.Name = fontName;

                            if (fontSize != 0)
                                shape.Chart.SeriesCollection(i).DataLabels[j].Font.Size = fontSize;

                            // The panel's background colour is converted to the OLE colour value
                            // that PowerPoint expects.
                            if (checkboxEditChartFontColor.Checked)
                                shape.Chart.SeriesCollection(i).DataLabels[j].Font.Color = ColorTranslator.ToOle(panelEditChartFontColor.BackColor);
                        }
                    }
                }
            }
        }
    }
}
