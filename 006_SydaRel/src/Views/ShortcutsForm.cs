/*
 * Fills a read-only help dialog that lists keyboard shortcuts in side-by-side text boxes, one
 * holding the action names and its partner holding the key combinations. Each pair is built with
 * string.Format using the same number of newline separators, so line n of one box lines up with
 * line n of the other. A separate box spanning both columns holds a closing tip. Ok, Enter and
 * Escape all close the dialog.
 */
using System;
using System.Windows.Forms;

namespace SydaRel.Views
{
    public partial class ShortcutsForm : Form
    {
        public ShortcutsForm()
        {
            InitializeComponent();

            // This separator is shared by every format string below; a multiline TextBox breaks
            // lines on Environment.NewLine.
            string nl = Environment.NewLine;

            // Seven entries are joined by six placeholders, so six nl arguments are passed. Adding
            // an entry means adding a placeholder, an argument and the matching line in
            // txtboxFormatingShortcuts.
            txtboxFormatingKeys.Text = string.Format(
                "Bold{0}" +
                "Underline{1}" +
                "Italic{2}" +
                "Superscript{3}" +
                "Copy selection format{4}" +
                "Paste copied format{5}" +
                "Change letter case",
                nl, nl, nl, nl, nl, nl);
            // Line order must match txtboxFormatingKeys; for example, the first line here, CTRL+B,
            // belongs to Bold.
            txtboxFormatingShortcuts.Text = string.Format(
                "CTRL+B{0}" +
                "CTRL+U{1}" +
                "CTRL+I{2}" +
                "CTRL+SHIFT+\"+\"{3}" +
                "CTRL+SHIFT+C{4}" +
                "CTRL+SHIFT+V{5}" +
                "SHIFT+F3",
                nl, nl, nl, nl, nl, nl);
            // Sixteen entries need placeholders {0} to {14} and fifteen nl arguments; passing
            // fewer arguments than the highest index requires makes string.Format throw a
            // FormatException.
            txtboxExplorerKeys.Text = string.Format(
                "Copy{0}" +
                "Paste{1}" +
                "Cut{2}" +
                "Duplicate{3}" +
                "Cancel{4}" +
                "Cancel cancellation{5}" +
                "Save{6}" +
                "Save as{7}" +
                "Go to desktop{8}" +
                "Open Computer{9}" +
                "Move to previous folder{10}" +
                "Move to parent folder{11}" +
                "Open new tab{12}" +
                "Close current tab{13}" +
                "Re-open the last closed tab{14}" +
                "Close current program",
                nl, nl, nl, nl, nl, nl, nl, nl, nl, nl, nl, nl, nl, nl, nl);
            // This box pairs line by line with txtboxExplorerKeys, so Duplicate on the fourth line
            // maps to CTRL+D.
            txtboxExplorerShortcuts.Text = string.Format(
                "CTRL+C{0}" +
                "CTRL+V{1}" +
                "CTRL+X{2}" +
                "CTRL+D{3}" +
                "CTRL+Z{4}" +
                "CTRL+Y{5}" +
                "CTRL+S{6}" +
                "F12{7}" +
                "Windows+D{8}" +
                "Windows+E{9}" +
                "Alt+Left Arrow{10}" +
                "Alt+Up Arrow{11}" +
                "CTRL+T{12}" +
                "CTRL+W{13}" +
                "CLTR+SHIFT+T{14}" +
                "Alt+F4",
                nl, nl, nl, nl, nl, nl, nl, nl, nl, nl, nl, nl, nl, nl, nl);
            // Eleven entries with ten separators; the last entry has no trailing newline.
            txtboxUsefulKeys.Text = string.Format(
                "Find{0}" +
                "Replace{1}" +
                "Select all{2}" +
                "Repeat last action{3}" +
                "Slide show{4}" +
                "Slide show from current slide{5}" +
                "Contextual menu (=right click){6}" +
                "Insert new slide{7}" +
                "New presentation{8}" +
                "Resize selected shapes{9}" +
                "Move an item up/down in a bulleted or numbered list",
                nl, nl, nl, nl, nl, nl, nl, nl, nl, nl);
            // Uses the same eleven-line layout as txtboxUsefulKeys, so SHIFT+ALT+Arrows on the
            // last line pairs with moving a list item.
            txtboxUsefulShortcuts.Text = string.Format(
                "CTRL+F{0}" +
                "CTRL+H{1}" +
                "CTRL+A{2}" +
                "F4{3}" +
                "F5{4}" +
                "SHIFT+F5{5}" +
                "SHIFT+F10{6}" +
                "CTRL+M{7}" +
                "CTRL+N{8}" +
                "SHIFT+Arrows{9}" +
                "SHIFT+ALT+Arrows",
                nl, nl, nl, nl, nl, nl, nl, nl, nl, nl);
            // Its single {0} separator splits the tip into two lines.
            txtboxPowerUserShortcuts.Text = string.Format(
                "Did you know that all Power-user buttons can be accessed with shortcuts ? Just type Alt+Z and see all shortcuts to save even more time!{0}" +
                "Learn them, use them, love them!",
                Environment.NewLine);

            // The text is assigned first and the boxes are then made read-only, so the user can
            // see the text but cannot edit it.
            txtboxFormatingKeys.ReadOnly = true;
            txtboxFormatingShortcuts.ReadOnly = true;
            txtboxExplorerKeys.ReadOnly = true;
            txtboxExplorerShortcuts.ReadOnly = true;
            txtboxUsefulKeys.ReadOnly = true;
            txtboxUsefulShortcuts.ReadOnly = true;
            txtboxPowerUserShortcuts.ReadOnly = true;
        }

        /// <summary>
        /// The designer also makes this button the form's CancelButton, so Escape closes the dialog
        /// through it as well.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ShortcutsForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Because the designer sets KeyPreview, Enter reaches this handler even when a text
            // box has focus, and it closes the dialog just as Ok does.
            if (e.KeyCode == Keys.Enter)
            {
                btnOk_Click(sender, e);
            }
        }
    }
}
