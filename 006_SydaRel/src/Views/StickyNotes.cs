/*
 * Either adds a new sticky note shape to the active slide or hides, shows or deletes every sticky
 * note in the active presentation. Four radio buttons pick the mode, and CheckChange shows the
 * note editor only for New and relabels the action button for the others. A shape counts as a
 * sticky note if it carries the POWER_USER_STICKY_NOTES tag, which insertion adds, or if it is
 * named STICKY_NOTE. ShowComment and RemoveComments use that same test. btnInsert_Click runs the
 * chosen action and then always closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Helpers;
using SydaRel.Model;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.COM.Extensions;

namespace SydaRel.Views
{
    public partial class StickyNotes : Form
    {
        public StickyNotes()
        {
            InitializeComponent();
            // The editor and the swatch start in the helper's sticky-note color; the cast needs
            // Constants.Instance.ColorHelper to be an OfficeColorHelperPpt, or it throws
            // InvalidCastException.
            txtboxStickyNotes.BackColor = panelColor.BackColor = ((OfficeColorHelperPpt) Constants.Instance.ColorHelper).StickyNotesColor.Color;
        }

        private void StickyNotes_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview set, Return runs the selected action and closes, even while typing
            // in the note text.
            if (e.KeyCode == Keys.Return) btnInsert_Click(sender, e);
        }

        private void panelColor_Click(object sender, EventArgs e)
        {
            // Only the swatch and the editor take this color; the inserted shape's fill is read
            // from the helper's StickyNotesColor, not from panelColor.
            panelColor.BackColor = ((OfficeColorHelperPpt)Constants.Instance.ColorHelper).GetStickyNotesColor().Color;
            txtboxStickyNotes.BackColor = panelColor.BackColor;
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (radbtnNew.Checked)
            {
                LogHelper.Information("Inserting sticky notes");
                // A 210x100 point folded-corner shape sits flush with the top right corner of the
                // current slide: on a 960-point-wide slide its left edge is 960 - 210 = 750.
                Shape shpStickyNotes = ThisAddIn.application.ActivePresentation.Slides[
                                         SlideManager.ActiveSlideIndex].Shapes.AddShape(
                                         MsoAutoShapeType.msoShapeFoldedCorner,
                                         ThisAddIn.application.ActivePresentation.PageSetup.SlideWidth - 210, 0, 210, 100);
                shpStickyNotes.CleanAfterInsert();

                // This tag is what ShowComment and RemoveComments match later.
                shpStickyNotes.Tags.Add("POWER_USER_STICKY_NOTES", "POWER_USER_STICKY_NOTES");
                shpStickyNotes.Line.Visible = MsoTriState.msoFalse;
                shpStickyNotes.TextFrame.TextRange.Text = txtboxStickyNotes.Text;
                shpStickyNotes.TextFrame.TextRange.Font.Size = 14;
                shpStickyNotes.TextFrame.TextRange.ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignLeft;
                shpStickyNotes.TextFrame2.VerticalAnchor = MsoVerticalAnchor.msoAnchorTop;
                shpStickyNotes.Fill.ForeColor.RGB = ColorHelper.GetColor(((OfficeColorHelperPpt)Constants.Instance.ColorHelper).StickyNotesColor.Color);
                // ColorTranslator.ToOle gives the OLE color value that PowerPoint's RGB property
                // takes, black or white according to the radio choice.
                shpStickyNotes.TextFrame.TextRange.Font.Color.RGB = radbtnBlack.Checked
                                                                     ? ColorTranslator.ToOle(Color.FromArgb(0, 0, 0))
                                                                     : ColorTranslator.ToOle(Color.FromArgb(255, 255, 255));

                shpStickyNotes.TextFrame.TextRange.ParagraphFormat.Bullet.Type = PpBulletType.ppBulletNone;
                shpStickyNotes.TextFrame.WordWrap = MsoTriState.msoTrue; //retour a la ligne
                shpStickyNotes.Fill.Solid();
                shpStickyNotes.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_TAG", "POWER_USER_CONTEXTUAL_SHAPES_STICKY_NOTES");
            }
            else if (radbtnHideAll.Checked)
            {
                LogHelper.Information("Hiding sticky notes");
                ShowComment(false);
            }
            else if (radbtnShowAll.Checked)
            {
                LogHelper.Information("Showing sticky notes");
                ShowComment(true);
            }
            else if (radbtnRemoveAll.Checked)
            {
                LogHelper.Information("Removing sticky notes");
                RemoveComments();
            }
            // Every branch ends here, so the form closes even when no mode radio is checked and
            // nothing was done.
            Close();
        }

        /// <summary>
        /// Visits every shape on every slide with 1-based COM indices and sets Visible on matching
        /// shapes; the shape count stays the same, so forward iteration is fine here, unlike in
        /// RemoveComments.
        /// </summary>
        private void ShowComment(bool commentVisibility)
        {
            for (int indexSlide = 1; indexSlide <= ThisAddIn.application.ActivePresentation.Slides.Count; indexSlide++)
            {
                Slide currentSlide = ThisAddIn.application.ActivePresentation.Slides[indexSlide];
                for (int indexShape = 1; indexShape <= currentSlide.Shapes.Count; indexShape++)
                {
                    Shape shpCurrent = currentSlide.Shapes[indexShape];
                    if (shpCurrent.HasTag("POWER_USER_STICKY_NOTES"))
                        shpCurrent.Visible = commentVisibility ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                    else if (shpCurrent.Name == "STICKY_NOTE")
                        shpCurrent.Visible = commentVisibility ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }
            }
        }

        /// <summary>
        /// Deletes every sticky note in the deck, using the same criteria as ShowComment. Shapes
        /// are walked from the last to the first so deletions do not shift the remaining indices.
        /// </summary>
        private void RemoveComments()
        {
            for (int indexSlide = 1; indexSlide <= ThisAddIn.application.ActivePresentation.Slides.Count; indexSlide++)
            {
                Slide currentSlide = ThisAddIn.application.ActivePresentation.Slides[indexSlide];
                for (int indexShape = currentSlide.Shapes.Count; indexShape >= 1; indexShape--)
                {
                    Shape shpCurrent = currentSlide.Shapes[indexShape];
                    if (shpCurrent.HasTag("POWER_USER_STICKY_NOTES") || shpCurrent.Name == "STICKY_NOTE")
                        shpCurrent.Delete();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only recolors the editor text; the inserted shape reads radbtnBlack directly.
        /// </summary>
        private void radbtnBlack_CheckedChanged(object sender, EventArgs e)
        {
            if (radbtnBlack.Checked)
                txtboxStickyNotes.ForeColor = Color.Black;
        }

        private void radbtnWhite_CheckedChanged(object sender, EventArgs e)
        {
            if (radbtnWhite.Checked)
                txtboxStickyNotes.ForeColor = Color.White;
        }

        private void radbtnNew_CheckedChanged(object sender, EventArgs e)
        {
            CheckChange();
        }

        private void radbtnHideAll_CheckedChanged(object sender, EventArgs e)
        {
            CheckChange();
        }

        private void radbtnShowAll_CheckedChanged(object sender, EventArgs e)
        {
            CheckChange();
        }

        private void radbtnRemoveAll_CheckedChanged(object sender, EventArgs e)
        {
            CheckChange();
        }

        /// <summary>
        /// Runs from all four radio handlers, so a switch calls it twice, once for the radio losing
        /// its check and once for the one gaining it; the result depends only on the final state.
        /// Modes other than New label the action button with their radio's text, such as "Hide
        /// all".
        /// </summary>
        private void CheckChange()
        {
            if (radbtnNew.Checked)
            {
                btnInsert.Text = "Insert";
                lblYourText.Visible = groupBox1.Visible = panelColor.Visible = txtboxStickyNotes.Visible =
                lblColor.Visible = true;
            }
            else
            {
                lblYourText.Visible = groupBox1.Visible = panelColor.Visible = txtboxStickyNotes.Visible =
                lblColor.Visible = false;
                if (radbtnHideAll.Checked)
                    btnInsert.Text = radbtnHideAll.Text;
                else if (radbtnRemoveAll.Checked)
                    btnInsert.Text = radbtnRemoveAll.Text;
                else if (radbtnShowAll.Checked)
                    btnInsert.Text = radbtnShowAll.Text;
            }
        }
    }
}
