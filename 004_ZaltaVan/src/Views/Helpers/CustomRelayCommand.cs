using System;
using GalaSoft.MvvmLight.Command;

namespace ZaltaVan.Views.Helpers
{
    /// <summary>
    /// The view models' command: runs the given action, when the optional condition allows it.
    /// </summary>
    public class CustomRelayCommand : RelayCommand
    {
        public CustomRelayCommand(Action execute, Func<bool> canExecute = null) : base(execute, canExecute)
        {
        }
    }

    /// <summary>
    /// The view models' command taking the bound parameter.
    /// </summary>
    public class CustomRelayCommand<T> : RelayCommand<T>
    {
        public CustomRelayCommand(Action<T> execute, Func<T, bool> canExecute = null) : base(execute, canExecute)
        {
        }
    }
}
