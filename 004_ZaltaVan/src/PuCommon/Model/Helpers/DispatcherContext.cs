using System;
using System.Threading.Tasks;
using System.Windows;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Runs work on the UI thread of the add-in's WPF application (created when there is none yet),
    /// where its windows and task panes must be touched.
    /// </summary>
    public static class DispatcherContext
    {
        public static UiDispatcher Dispatcher { get; } = new UiDispatcher();
    }

    public class UiDispatcher
    {
        /// <summary>
        /// Runs the action at once when called on the UI thread, else waits for the UI thread to
        /// run it.
        /// </summary>
        public void ExecuteOnUIThread(Action action)
        {
            var dispatcher = GetDispatcher();
            if (dispatcher.CheckAccess())
            {
                action();
            }
            else
            {
                dispatcher.Invoke(action);
            }
        }

        /// <summary>
        /// Runs the function as ExecuteOnUIThread runs an action and returns its result.
        /// </summary>
        public T ExecuteOnUIThread<T>(Func<T> func)
        {
            var dispatcher = GetDispatcher();
            return dispatcher.CheckAccess() ? func() : dispatcher.Invoke(func);
        }

        /// <summary>
        /// Queues the action on the UI thread; the task ends when it has run.
        /// </summary>
        public Task ExecuteOnUIThreadAsync(Action action)
        {
            return GetDispatcher().InvokeAsync(action).Task;
        }

        private static System.Windows.Threading.Dispatcher GetDispatcher()
        {
            Helper.CreateUiApplicationIfNotExists();
            return Application.Current.Dispatcher;
        }
    }
}
