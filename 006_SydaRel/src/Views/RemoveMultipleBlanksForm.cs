/*
 * Collapses runs of spaces in shape text across a chosen range of slides in the active PowerPoint
 * presentation, then reports the result as a notification. A Remove click, or Enter through
 * KeyDown, walks the slides from the From value to the To value inclusive and passes each one to
 * RemoveShapesMultipleBlanks. That method visits every top-level shape and the items of group
 * shapes, and TryRemoveDoubleBlanks replaces double spaces in each text frame until none remain.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Notifications;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.COM.Extensions;

namespace SydaRel.Views
{
    public partial class RemoveMultipleBlanksForm : Form
    {
        public RemoveMultipleBlanksForm()
        {
            InitializeComponent();
            // Called after InitializeComponent, because the two spin boxes exist only once it has
            // run.
            FormHelper.InitializeSlideSelectorLimits(numUpDownFromSlide, numUpDownToSlide);
        }

        private void RemoveMultipleBlanksForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Enter pressed inside either spin box reaches this
            // handler and takes the same path as clicking Remove.
            if (e.KeyCode == Keys.Enter)
            {
                btnRemove_Click(sender, e);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            bool selectionContainsMultipleBlanks = false;

            // Both bounds are inclusive and are used directly as PowerPoint's 1-based slide
            // indexes, so From 2 and To 4 processes slides 2, 3 and 4.
            for (int i = Convert.ToInt32(numUpDownFromSlide.Value); i <= Convert.ToInt32(numUpDownToSlide.Value); i++)
            {
                Slide currentSlide = ThisAddIn.application.ActivePresentation.Slides[i];
                // The flag is only ever raised, so a single slide with changes is enough to
                // produce the success message.
                if (RemoveShapesMultipleBlanks(currentSlide))
                    selectionContainsMultipleBlanks = true;
            }

            // A Success notification is sent when any shape changed; otherwise the notification is
            // built without a type argument.
            NotificationManager.AddNotification(selectionContainsMultipleBlanks
                ? new Notification("All multiple blanks were removed.", "Remove multiple blanks", NotificationType.Success)
                : new Notification("No multiple blanks were found.", "Remove multiple blanks"));

            // The form closes after every run, whether or not anything changed.
            Close();
        }

        private static bool RemoveShapesMultipleBlanks(Slide slide)
        {
            bool slideContainsMultipleBlanks = false;

            // Shape indexes are 1-based, so the loop runs from 1 to Count inclusive.
            for (int i = 1; i <= slide.Shapes.Count; i++)
            {
                Shape shp = slide.Shapes[i];

                if (shp.HasText() && TryRemoveDoubleBlanks(shp))
                    slideContainsMultipleBlanks = true;

                // For a group, each of its GroupItems is checked in the same way as a top-level
                // shape.
                if (!shp.IsGroup())
                    continue;

                for (int j = 1; j <= shp.GroupItems.Count; j++)
                {
                    if (shp.GroupItems[j].HasText() && TryRemoveDoubleBlanks(shp.GroupItems[j]))
                        slideContainsMultipleBlanks = true;
                }
            }

            return slideContainsMultipleBlanks;
        }

        private static bool TryRemoveDoubleBlanks(Shape shape)
        {
            bool shapeContainsMultipleBlanks = false;

            // Each pass turns a pair of spaces into one, and passes repeat until no double space
            // remains: three spaces become two after one pass and one after the next.
            while (shape.TextFrame.TextRange.Text.Contains("  "))
            {
                shapeContainsMultipleBlanks = true;
                int shapeTextLength = shape.TextFrame.TextRange.Length;
                shape.TextFrame.TextRange.Replace("  ", " ", 0,
                    Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoFalse);

                // If a pass does not shorten the text, the loop could never end, so the method
                // stops here and returns false.
                if (shape.TextFrame.TextRange.Length == shapeTextLength)
                {
                    return false;
                }
            }

            return shapeContainsMultipleBlanks;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void numUpDownFromSlide_ValueChanged(object sender, EventArgs e)
        {
            FormHelper.SetSlideSelectorFromSlideValueChange(numUpDownFromSlide, numUpDownToSlide);
        }

        private void numUpDownToSlide_ValueChanged(object sender, EventArgs e)
        {
            FormHelper.SetSlideSelectorToSlideValueChange(numUpDownFromSlide, numUpDownToSlide);
        }
    }
}
