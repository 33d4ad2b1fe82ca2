using System.Windows.Forms;

namespace SydaRel.Views
{
    /// <summary>
    /// The legacy mini-slide dialog, written from its callers (the static and the instance
    /// SlideManager's InsertMiniSlide): the user picks the slide to show as a picture; the caller
    /// reads it with GetSlidePosition once the dialog is closed.
    /// </summary>
    public class InsertSlidePicForm : Form
    {
        private readonly NumericUpDown numUpDownSlide = new NumericUpDown { Left = 90, Top = 12, Width = 60, Minimum = 1 };

        public InsertSlidePicForm()
        {
            Text = "Insert mini slide";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(250, 80);
            numUpDownSlide.Maximum = ThisAddIn.application.ActivePresentation.Slides.Count;
            var btnInsert = new Button { Text = "Insert", Left = 80, Top = 45, DialogResult = DialogResult.OK };
            var btnCancel = new Button { Text = "Cancel", Left = 165, Top = 45, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { new Label { Text = "Slide:", Left = 12, Top = 14, Width = 70 }, numUpDownSlide, btnInsert, btnCancel });
            AcceptButton = btnInsert;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// The chosen slide's index, or 0 when the dialog was cancelled (the callers insert nothing then).
        /// </summary>
        public int GetSlidePosition() => DialogResult == DialogResult.OK ? (int)numUpDownSlide.Value : 0;
    }
}
