#pragma warning disable 1591

namespace SydaRel.Views {
    public partial class ChartEditor {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelEditSeriesMarkers;
        private System.Windows.Forms.Panel panelEditSeriesPiesRecolor;

        private void panelEditSeriesMarkers_Click(object sender, System.EventArgs e) {
            var color = ZaltaVan.Model.Helpers.Constants.Instance.ColorHelper.GetCurrentColor();
            if (color != null) {
                panelEditSeriesMarkers.BackColor = color.Color;
            }
        }

        private void panelEditSeriesPiesRecolor_Click(object sender, System.EventArgs e) {
            var color = ZaltaVan.Model.Helpers.Constants.Instance.ColorHelper.GetCurrentColor();
            if (color != null) {
                panelEditSeriesPiesRecolor.BackColor = color.Color;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

#pragma warning restore 1591
