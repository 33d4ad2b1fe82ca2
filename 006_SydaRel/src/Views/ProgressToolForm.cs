/*
 * Lets the user pick a progress bar or a progress pie, a slide side, a fill color and a font
 * color, shows a preview, then has PresentationManager insert the tool and closes. The two colors
 * live in fields that the color buttons overwrite from the shared color helper. Each color change
 * and each shape-type toggle goes through UpdateProgressToolsPreview, which switches the visible
 * controls and redraws the matching preview. Enter takes the same path as the Insert button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZaltaVan.Model.Helpers;
using SydaRel.Model;
using SydaRel.Model.Enums;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.COM.Extensions;

namespace SydaRel.Views
{
    public partial class ProgressToolForm : Form
    {
        /// <summary>
        /// Defaults used until the user picks a color; both fields feed the preview and the
        /// insertion.
        /// </summary>
        private Color _fillColor = Color.FromArgb(100, 100, 100);
        private Color _fontColor = Color.FromArgb(200, 200, 200);

        public ProgressToolForm()
        {
            InitializeComponent();
            // Setting Checked here fires radbtnProgressBar_CheckedChanged, so the form opens with
            // a bar preview already drawn; radbtnDown makes Bottom the default position.
            radbtnProgressBar.Checked = true;
            radbtnDown.Checked = true;
        }

        private void btnProgressBackground_Click(object sender, EventArgs e)
        {
            // Replaces the fill color with the color the shared helper currently reports, then
            // redraws so the preview matches.
            _fillColor = Constants.Instance.ColorHelper.GetCurrentColor().Color;
            UpdateProgressToolsPreview();
        }

        private void btnProgressText_Click(object sender, EventArgs e)
        {
            _fontColor = Constants.Instance.ColorHelper.GetCurrentColor().Color;
            UpdateProgressToolsPreview();
        }

        private void ProgressToolForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The form gets keys first because KeyPreview is set, so Return inserts and closes
            // from any control.
            if (e.KeyCode == Keys.Return) btnInsert_Click(sender, e);
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            LogHelper.Information("Inserting a progress tool");
            // Down, Top and Left are tested in that order, and anything else falls through to
            // Right; Down maps to Bottom.
            ProgressToolPosition position = radbtnDown.Checked
                                             ? ProgressToolPosition.Bottom
                                             : radbtnTop.Checked
                                                ? ProgressToolPosition.Top
                                                : radbtnLeft.Checked
                                                   ? ProgressToolPosition.Left
                                                   : ProgressToolPosition.Right;
            // The pie is chosen whenever the bar radio is not checked.
            if (radbtnProgressBar.Checked)
                PresentationManager.InsertProgressBar(_fillColor, _fontColor, position);
            else
                PresentationManager.InsertProgressPie(_fillColor, _fontColor, position);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void radbtnProgressPie_CheckedChanged(object sender, EventArgs e)
        {
            UpdateProgressToolsPreview();
        }

        private void radbtnProgressBar_CheckedChanged(object sender, EventArgs e)
        {
            UpdateProgressToolsPreview();
        }

        private void UpdateProgressToolsPreview()
        {
            if (radbtnProgressBar.Checked)
            {
                radbtnLeft.Visible = radbtnRight.Visible = radbtnTop.Visible = radbtnDown.Visible = true;
                txtboxPreview.Visible = true;
                panelCircle.Visible = false;
                UpdateProgressBarPreview();
            }
            else if (radbtnProgressPie.Checked)
            {
                // The position radios are only hidden for the pie; their checked state is kept and
                // still passed to InsertProgressPie.
                radbtnLeft.Visible = radbtnRight.Visible = radbtnTop.Visible = radbtnDown.Visible = false;
                txtboxPreview.Visible = false;
                panelCircle.Visible = true;
                UpdateProgressPiePreview();
            }
        }

        private void UpdateProgressBarPreview()
        {
            // Next(10, 100) yields 10 to 99, and the box is 2 px per percent: 45 gives "45%" 90 px
            // wide, with a new random value on every refresh.
            var val = new Random().Next(10, 100);
            txtboxPreview.Text = val + "%";
            txtboxPreview.Size = new Size(2 * val, 13);
            txtboxPreview.BackColor = _fillColor;
            txtboxPreview.ForeColor = _fontColor;
        }

        private void UpdateProgressPiePreview()
        {
            // Clearing to the form color wipes the previous pie first; drawing through
            // CreateGraphics is not kept by the panel's own repaint.
            panelCircle.CreateGraphics().Clear(BackColor);
            //load progress
            var rand = new Random();
            var val = rand.Next(10, 100);

            var grp = panelCircle.CreateGraphics();

            //draw circle
            var pen = new Pen(_fontColor);
            // The outline is drawn in the font color; subtracting 1 keeps the right and bottom
            // edges inside the 40x40 panel.
            grp.DrawEllipse(pen, 0, 0, panelCircle.Width - 1, panelCircle.Height - 1);

            var rct = new Rectangle(0, 0, panelCircle.Size.Width, panelCircle.Size.Height);
            pen = new Pen(_fillColor);
            // -90 degrees starts at 12 o'clock and the sweep is val*3.6 degrees, so 25 sweeps 90,
            // a clockwise quarter; FillPie then fills it with the fill color.
            grp.DrawPie(pen, rct, -90, val*3.6F);
            grp.FillPie(pen.Brush, rct, -90, val*3.6F);
        }
    }
}
