/*
 * An ICommand that runs a built-in Office ribbon control, identified by its msoId, through
 * CommandBars.ExecuteMso. An optional predicate gates CanExecute, and failures are reported
 * through the notification manager instead of being thrown.
 */
using System;
using System.Windows.Input;
using GalaSoft.MvvmLight.Helpers;
using Microsoft.Office.Core;
using ZaltaVan.Model.Actions;
using SydaRel.Model.Helpers;

namespace SydaRel.Views.InputCommands
{
    public class MsoCommand : ICommand
    {
        #region Fields

        /// <summary>
        /// Held through WeakFunc, so the command does not keep the predicate's target alive.
        /// </summary>
        private readonly WeakFunc<bool> _canExecute;
        private readonly string _msoId;
        private readonly PuCommon.Model.Notifications.INotificationManager _notificationManager;

        #endregion

        #region Constructors

        public MsoCommand(string msoId, PuCommon.Model.Notifications.INotificationManager notificationManager)
        {
            _msoId = msoId;
            _notificationManager = notificationManager;
        }

        public MsoCommand(string msoId, Func<bool> canExecute, PuCommon.Model.Notifications.INotificationManager notificationManager) : this(msoId, notificationManager)
        {
            _canExecute = new WeakFunc<bool>(canExecute);
        }

        #endregion

        #region Events and delegates

        public event EventHandler CanExecuteChanged;

        #endregion

        #region Methods and delegates

        /// <summary>
        /// With no predicate the command is always enabled. If the predicate's target has been
        /// collected, the command is disabled.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            if (_canExecute == null) { return true; }

            return (_canExecute.IsStatic || _canExecute.IsAlive) && _canExecute.Execute();
        }

        /// <summary>
        /// The command parameter is ignored. Any exception from the Office call becomes an error
        /// notification.
        /// </summary>
        public void Execute(object parameter)
        {
            try
            {
                ConstantsPpt.Instance.Application.CommandBars.ExecuteMso(_msoId);
            }
            catch (Exception exception)
            {
                _notificationManager.AddErrorNotification(exception);
            }
        }

        #endregion
    }
}
