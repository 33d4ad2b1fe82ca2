using System;
using System.Threading;
using System.Windows.Forms;
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Views
{
    /// <summary>
    /// The small window ProgressManager shows on its own thread while a long job runs: the job's title,
    /// a message, a running bar, and a Cancel button when the job can be cancelled.
    /// </summary>
    public class ProgressForm : Form
    {
        private readonly Label _message;
        private readonly Button _cancel;

        public ProgressForm(string title, string message)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new System.Drawing.Size(320, 100);

            _message = new Label { Text = message, Left = 12, Top = 12, Width = 296, Height = 20 };
            var bar = new ProgressBar { Style = ProgressBarStyle.Marquee, Left = 12, Top = 38, Width = 296, Height = 18 };
            _cancel = new Button { Text = "Cancel", Left = 233, Top = 66, Width = 75, Visible = false };
            _cancel.Click += (sender, e) => CancelRequested?.Invoke(this, EventArgs.Empty);
            Controls.AddRange(new Control[] { _message, bar, _cancel });
        }

        /// <summary>
        /// Raised when the user asks to cancel the running job.
        /// </summary>
        public event EventHandler CancelRequested;

        /// <summary>
        /// Signalled once the form has closed.
        /// </summary>
        public AutoResetEvent ProgressFormClosed { get; set; }

        /// <summary>
        /// Shows the Cancel button unless the job cannot be cancelled.
        /// </summary>
        public void SetCancelAction(CancelActionType cancelActionType)
        {
            _cancel.Visible = cancelActionType != CancelActionType.None;
        }

        public void ShowCancel() => _cancel.Visible = true;

        public void Update(string message)
        {
            _message.Text = message;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            ProgressFormClosed?.Set();
        }
    }
}
