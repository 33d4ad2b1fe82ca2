/*
 * Shows a progress dialog for long operations on its own background thread. It waits a short delay
 * first, so quick work never shows one, and it can also close the dialog, update its message and
 * reopen it after a modal window. The public Show overloads store the title, message and
 * cancellation source in static fields, then either start a one-shot timer or go straight to
 * ShowAsync. ShowAsync closes any open dialog, checks that the Office window is visible, starts
 * the thread that builds the form and waits until the form is shown. Hide marshals Close to that
 * thread and waits until the thread leaves DialogHelper.ShowForm; all state is static and guarded
 * by SyncObject, and Start wraps an action between Show and Hide.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Timers;
using PuCommon.Model.Logging;
using PuCommon.Model.Screens;
using System.Windows;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Enums;
using ZaltaVan.Views;
using ZaltaVan.Views.Common;
using Window = System.Windows.Window;

namespace ZaltaVan.Model
{
    /// <summary>
    /// Carries a title, a message and a cancel action from the Show overloads into ShowAsync, which
    /// takes only the cancel type from it; the form itself reads the static title and message.
    /// </summary>
    public class ProgressFormEventArgs
    {
        /// <summary>
        /// Shorthand for a dialog with no cancel action.
        /// </summary>
        public ProgressFormEventArgs(string title, string message = "Working") : this(title, message, CancelActionType.None)
        {
        }

        public ProgressFormEventArgs(string title, string message, CancelActionType cancelActionType)
        {
            Title = title;
            Message = message;
            CancelActionType = cancelActionType;
        }

        public CancelActionType CancelActionType { get; }
        public string Title { get; }
        public string Message { get; }
    }

    public class ProgressManager
    {
        /// <summary>
        /// Default delay in milliseconds, the System.Timers.Timer interval unit, before the dialog
        /// opens: work that ends within 250 ms makes Hide stop the timer, so no dialog appears.
        /// </summary>
        private const double TIME_BEFORE_PROGRESS = 250;

        public const string WORKING = "Working";

        /// <summary>
        /// Switch, true here: when false, ShowAsync, the private Hide, Update and LaunchTimer
        /// return at once, and Start only runs its action.
        /// </summary>
        private static bool SHOULD_SHOW_PROGRESS_VIEW = true;

        /// <summary>
        /// Title, message and cancel type of the dialog to open; OpenFormOnSeparateThread reads
        /// them from the new thread, so they must be set before that thread starts, and ShowHidden
        /// reuses them.
        /// </summary>
        private static string _title;
        private static string _message;
        private static CancelActionType _cancelRequestType;
        /// <summary>
        /// Read by the next form opened; each call of the private Show overwrites it, so a null
        /// removes the Cancel button for later dialogs.
        /// </summary>
        private static CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// Non-null from thread start until the private Hide; together with _progressForm it
        /// defines IsActive.
        /// </summary>
        private static Thread _thread;
        private static ProgressForm _progressForm;
        private static readonly object SyncObject = new object();
        /// <summary>
        /// Handshakes with the form thread: _progressFormShown releases ShowAsync once the form is
        /// shown, _progressFormHidden releases Hide once the form thread leaves ShowForm, and
        /// _progressFormClosed is handed to the form before it closes.
        /// </summary>
        private static AutoResetEvent _progressFormShown;
        private static AutoResetEvent _progressFormHidden;
        private static AutoResetEvent _progressFormClosed;
        /// <summary>
        /// Pending one-shot delay timer; replacing or nulling it cancels its show, since the
        /// callback compares its sender with this field.
        /// </summary>
        private static System.Timers.Timer _timer;

        /// <summary>
        /// The Office application the progress dialog is shown for (the one the notifications read):
        /// no dialog opens while its window is hidden.
        /// </summary>
        public static void SetApplicationWindowState(PuApplication application)
        {
            Constants.Instance.Application = application;
        }

        /// <summary>
        /// The screens' service of the add-in: the dialog is placed over the Office window through
        /// DialogHelper, which scales the window's bounds with it.
        /// </summary>
        public static void SetScreenService(IScreenService screenService)
        {
            DialogHelper.Instance.SetScreensService(screenService);
        }

        /// <summary>
        /// The dialog follows the Office window: above other windows while Office is active, behind
        /// them when it is not, minimized and restored with it.
        /// </summary>
        public static void BringToFront() => InvokeOnForm(form => form.TopMost = true);

        public static void SendToBack() => InvokeOnForm(form => form.TopMost = false);

        public static void Minimize() => InvokeOnForm(form => form.WindowState = System.Windows.Forms.FormWindowState.Minimized);

        public static void Restore() => InvokeOnForm(form => form.WindowState = System.Windows.Forms.FormWindowState.Normal);

        /// <summary>
        /// BeginInvoke queues the change on the form's own thread without waiting; the lock keeps
        /// the form from being swapped between the null check and the queueing, and a missing or
        /// disposed form is skipped.
        /// </summary>
        private static void InvokeOnForm(Action<ProgressForm> action)
        {
            lock (SyncObject)
            {
                var form = _progressForm;
                if (form == null || form.IsDisposed) return;
                form.BeginInvoke(new Action(() => action(form)));
            }
        }

        public static void Show(string title)
        {
            Show(title, WORKING, IntPtr.Zero, TIME_BEFORE_PROGRESS, CancelActionType.None);
        }

        public static void Show(string title, double time)
        {
            Show(title, WORKING, IntPtr.Zero, time, CancelActionType.None);
        }

        public static void Show(string title, string message, double time = TIME_BEFORE_PROGRESS)
        {
            Show(title, message, IntPtr.Zero, time, CancelActionType.None);
        }

        public static void Show(string title, IntPtr intPtr, double time = TIME_BEFORE_PROGRESS)
        {
            Show(title, WORKING, intPtr, time, CancelActionType.None);
        }

        public static void Show(string title, string message, IntPtr intPtr, double time = TIME_BEFORE_PROGRESS)
        {
            Show(title, message, intPtr, time, CancelActionType.None);
        }

        /// <summary>
        /// A given source is cancelled by the dialog's Cancel button; without one (null) no button shows.
        /// </summary>
        public static void Show(string title, double time, CancellationTokenSource cancellationTokenSource)
        {
            Show(title, WORKING, IntPtr.Zero, time, CancelActionType.None, cancellationTokenSource);
        }

        /// <summary>
        /// The message gets "..." appended, so the default "Working" shows as "Working...". Title,
        /// message and source go to static fields because the form thread reads them there.
        /// </summary>
        private static void Show(string title, string message, IntPtr intPtr, double time, CancelActionType cancelRequestType, CancellationTokenSource cancellationTokenSource = null)
        {
            _title = title;
            _cancellationTokenSource = cancellationTokenSource;
            _message = $"{message}...";

            LogHelper.Information(title);
            Show(new ProgressFormEventArgs(title, _message, cancelRequestType), time, intPtr);
        }

        private static void Show(ProgressFormEventArgs args, double time, [Optional] IntPtr intPtr)
        {
            // A positive time delays the dialog; zero or less opens it at once on the calling
            // thread, which then blocks until the form is shown.
            if (time > 0) 
                LaunchTimer(
                    (sender, __) =>
                    {
                        lock (SyncObject)
                        {
                            // A timer that was stopped or replaced before this callback ran does
                            // not open the dialog.
                            if (sender != _timer)
                                return;
                            // Runs on a thread-pool thread and keeps holding SyncObject while
                            // ShowAsync, entering the same lock again, waits for the form.
                            ShowAsync(args, intPtr);
                        }
                    },
                    time);
            else
                ShowAsync(args, intPtr);
        }

        private static void ShowAsync(ProgressFormEventArgs args, IntPtr window)
        {
            if (!SHOULD_SHOW_PROGRESS_VIEW) 
                return;

            // The lock is held until the form is shown, so Update, Hide and IsActive on other
            // threads wait while a dialog is being opened.
            lock (SyncObject)
            {
                // Stops a pending delay timer so it cannot open a second dialog.
                _timer?.Stop();

                // Closes a dialog already open; the public Hide also records that in _wasHidden,
                // so ShowHidden could reopen it.
                Hide();

                var isApplicationVisible = false;
                // Reading visibility from the Office application may throw; the error is logged
                // and the window is taken as hidden, so no dialog opens.
                try
                {
                    isApplicationVisible = Constants.Instance.Application.IsVisible;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
                // Hide only clears _thread when a form exists, so a thread still set here is one
                // still building its form, and no second thread is started.
                if (isApplicationVisible && _thread == null)
                {
                    _progressFormShown = new AutoResetEvent(false);

                    // Only the cancel type is taken from args; a null args resets title, message
                    // and cancel type to empty and None.
                    if (args != null)
                    {
                        _cancelRequestType = args.CancelActionType;
                    }
                    else
                    {
                        _title = string.Empty;
                        _message = string.Empty;
                        _cancelRequestType = CancelActionType.None;
                    }

                    // A background thread does not keep the process alive if the dialog is still
                    // up at exit.
                    _thread = new Thread(() => OpenFormOnSeparateThread(window))
                    {
                        IsBackground = true
                    };

                    _thread.Start();

                    // Released by ProgressFormShown, or by the thread's finally block if building
                    // or showing the form failed, so the wait ends either way.
                    _progressFormShown.WaitOne();
                }
            }
        }

        /// <summary>
        /// True only while a form thread runs and its form exists; a thread still building its form
        /// counts as inactive.
        /// </summary>
        public static bool IsActive
        {
            get
            {
                lock (SyncObject)
                {
                    if (_thread != null && _progressForm != null)
                        return true;
                }
                return false;
            }
        }

        public static void Close()
        {
            Close(null);
        }

        /// <summary>
        /// Records in _wasHidden whether a dialog was open. With none open, the pending delay timer
        /// is stopped and dropped, so a Show whose delay has not yet elapsed never opens: Start
        /// with a 100 ms action and the 250 ms default shows nothing.
        /// </summary>
        public static void Hide(Window window = null)
        {
            try
            {
                lock (SyncObject)
                {
                    _wasHidden = IsActive;
                    if (IsActive)
                    {
                        Hide(null, null);
                        // Focus goes back to the given window once the dialog is gone.
                        window?.Focus();
                    }
                    else
                    {
                        _timer?.Stop();
                        _timer = null;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Closes the form from its own thread and waits for that thread to be done with it before
        /// disposing it.
        /// </summary>
        private static void Hide(object obj, ProgressFormEventArgs args)
        {
            if (!SHOULD_SHOW_PROGRESS_VIEW) 
                return;

            lock (SyncObject)
            {
                if (_thread == null) return;

                if (_progressForm != null)
                {
                    // New events on each call, so a signal left over from an earlier close cannot
                    // end this wait early.
                    _progressFormHidden = new AutoResetEvent(false);
                    _progressFormClosed = new AutoResetEvent(false);

                    // Invoke runs synchronously on the form thread, so the form holds the closed
                    // event before Close is queued.
                    _progressForm.Invoke(
                        new Action(() =>
                            {
                                _progressForm.ProgressFormClosed = _progressFormClosed;
                            }));

                    _progressForm.BeginInvoke(new System.Windows.Forms.MethodInvoker(_progressForm.Close));

                    // Set in the finally block of OpenFormOnSeparateThread once
                    // DialogHelper.ShowForm returns after the close.
                    _progressFormHidden.WaitOne();

                    if (_progressForm.IsDisposed == false)
                    {
                        _progressForm.Dispose();
                    }
                    _progressForm = null;
                }
                // Cleared so that ShowAsync may start a new form thread.
                _thread = null;
            }
        }

        /// <summary>
        /// Runs on the dialog thread: builds the form from the static title, message and cancel
        /// type, wires cancellation, and stays in DialogHelper.ShowForm until it returns.
        /// </summary>
        private static void OpenFormOnSeparateThread([Optional] IntPtr window)
        {
            try
            {
                _progressForm = new ProgressForm(_title, _message);

                _progressForm.SetCancelAction(_cancelRequestType);

                // A cancel type other than None routes the Cancel button to CancelRequestManager.
                if (_cancelRequestType != CancelActionType.None) 
                    _progressForm.CancelRequested += ProgressFormCancelRequested;

                // Copied to a local so the handler cancels this dialog's source even if a later
                // Show replaces the static field.
                var cancellationTokenSource = _cancellationTokenSource;
                if (cancellationTokenSource != null)
                {
                    _progressForm.ShowCancel();
                    _progressForm.CancelRequested += (sender, e) => cancellationTokenSource.Cancel();
                }

                // Subscribed before ShowForm so the first Shown event releases ShowAsync.
                _progressForm.Shown += ProgressFormShown;

                DialogHelper.Instance.ShowForm(_progressForm, window);
            }
            catch (ThreadAbortException)
            {
                // Cancels the abort so the thread runs its finally block and ends normally.
                Thread.ResetAbort();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            finally
            {
                if (_progressForm != null)
                    _progressForm.CancelRequested -= ProgressFormCancelRequested;

                // Both are set on every exit, releasing ShowAsync if the form never showed and
                // Hide once the form is gone; either may be null, hence the null checks.
                _progressFormShown?.Set();
                _progressFormHidden?.Set();
            }
        }

        private static void ProgressFormCancelRequested(object sender, EventArgs e)
        {
            // Reads the static cancel type at click time, so it matches the dialog currently
            // shown.
            if (_cancelRequestType != CancelActionType.None) 
                CancelRequestManager.CancelRequest(_cancelRequestType);
        }

        private static void ProgressFormShown(object sender, EventArgs e)
        {
            // Unsubscribing limits the signal to the first Shown event.
            _progressForm.Shown -= ProgressFormShown;
            _progressFormShown.Set();
        }

        public static void Start(string title, Action action)
        {
            Start(title, action, WORKING, TIME_BEFORE_PROGRESS, IntPtr.Zero);
        }

        public static void Start(string title, Action action, string message)
        {
            Start(title, action, message, TIME_BEFORE_PROGRESS, IntPtr.Zero);
        }

        public static void Start(string title, Action action, double timeBeforeProgress)
        {
            Start(title, action, WORKING, timeBeforeProgress, IntPtr.Zero);
        }

        public static void Start(string title, Action action, IntPtr intPtr)
        {
            Start(title, action, WORKING, TIME_BEFORE_PROGRESS, intPtr);
        }

        /// <summary>
        /// Runs the action synchronously on the calling thread between Show and Hide. An exception
        /// from the action is logged and not rethrown, so callers cannot tell it failed; Hide
        /// always runs, closing the dialog or cancelling its delay.
        /// </summary>
        private static void Start(string title, Action action, string message, double timeBeforeProgress, IntPtr intPtr)
        {
            try
            {
                if (SHOULD_SHOW_PROGRESS_VIEW)
                    Show(title, message, intPtr, timeBeforeProgress);

                action();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            finally
            {
                if (SHOULD_SHOW_PROGRESS_VIEW) 
                    Hide();
            }
        }

        public static void Update(string message)
        {
            if (!SHOULD_SHOW_PROGRESS_VIEW) 
                return;

            try
            {
                LogHelper.Information(message);

                lock (SyncObject)
                {
                    // The dotted message is stored even with no dialog open, so a dialog opened or
                    // reopened later shows it; Invoke waits until the open form has updated its
                    // text on its own thread.
                    _message = $"{message}...";

                    if (_thread != null)
                    {
                        _progressForm?.Invoke(new Action(() => { _progressForm.Update(_message); }));
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// One-shot timer (AutoReset false) whose Elapsed handler runs on a thread-pool thread; it
        /// replaces _timer without stopping the old one, whose callback then finds it is no longer
        /// current and returns.
        /// </summary>
        private static void LaunchTimer(ElapsedEventHandler startEvent, double timeBeforeProgress)
        {
            if (!SHOULD_SHOW_PROGRESS_VIEW) 
                return;

            _timer = new System.Timers.Timer
            {
                Interval = timeBeforeProgress,
                Enabled = true,
                AutoReset = false
            };
            _timer.Elapsed += startEvent;
            _timer.Start();
        }

        /// <summary>
        /// True after Hide closed an open dialog; cleared by ShowHidden and Close.
        /// </summary>
        private static bool _wasHidden;

        /// <summary>
        /// Shows again, with its title and message, the dialog that Hide closed while it was open
        /// (put aside for a modal window); nothing when none was open.
        /// </summary>
        public static void ShowHidden()
        {
            if (!_wasHidden) return;
            _wasHidden = false;
            // Opens at once, with no delay and no owner handle; the cancellation source last
            // stored in the static field, if any, is wired again.
            ShowAsync(new ProgressFormEventArgs(_title, _message, _cancelRequestType), IntPtr.Zero);
        }

        /// <summary>
        /// Closes the dialog, then gives the focus back to the window, if any.
        /// </summary>
        public static void Close(Window window)
        {
            Hide(window);
            // Clearing the flag after Hide makes a later ShowHidden do nothing.
            _wasHidden = false;
        }

        public static void Show(string title, CancellationTokenSource cancellationTokenSource)
        {
            Show(title, TIME_BEFORE_PROGRESS, cancellationTokenSource);
        }

        public static void Show(string title, string message, double time, CancellationTokenSource cancellationTokenSource)
        {
            Show(title, message, IntPtr.Zero, time, CancelActionType.None, cancellationTokenSource);
        }
    }
}
