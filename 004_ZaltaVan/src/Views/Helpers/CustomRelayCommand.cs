using System;
using GalaSoft.MvvmLight.CommandWpf;

namespace ZaltaVan.Views.Helpers
{
    /// <summary>
    /// The view models' command: runs an action, enabled as canExecute says (always when none is given),
    /// re-queried by WPF's command manager.
    /// </summary>
    public class CustomRelayCommand : RelayCommand
    {
        public CustomRelayCommand(Action execute, Func<bool> canExecute = null) : base(execute, canExecute)
        {
        }
    }

    /// <summary>
    /// The same with the command parameter passed to the action.
    /// </summary>
    public class CustomRelayCommand<T> : RelayCommand<T>
    {
        public CustomRelayCommand(Action<T> execute, Func<T, bool> canExecute = null) : base(execute, canExecute)
        {
        }
    }
}
