using System;
using GalaSoft.MvvmLight;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Helpers;
using ZaltaVan.ViewModels.Interfaces;
using ZaltaVan.Views.Helpers;

namespace ZaltaVan.ViewModels.Common
{
    /// <summary>
    /// Base view model. Close must be assigned before any command runs, since the commands invoke
    /// it without a null check.
    /// </summary>
    public class MainViewModel : ViewModelBase, ICancelCommand
    {
        public Action Close { get; set; }

        private CustomRelayCommand _cancelCommand;

        public ICommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new CustomRelayCommand(
                    () =>
                    {
                        LogHelper.Information("Cancel pressed");
                        DoCancel();
                        Close();
                    }));
            }
        }

        /// <summary>
        /// Runs on Cancel before the view closes, so a caller reading the view model afterwards can
        /// tell a cancelled dialog.
        /// </summary>
        protected virtual void DoCancel()
        {
        }

        #region cambios en propiedades de vm

        public void RaisePropertyChangedMvvmLight(string propertyName)
        {

            RaisePropertyChanged(propertyName);

        }

        public void RaisePropertyChangedMvvmLight<T>(Expression<Func<T>> propertyExpression)
        {
            RaisePropertyChanged(propertyExpression);
        }

        public void RaisePropertyChanged(string propertyName, object oldValue, object newValue)
        {
            //if the value hasn't changed, avoid raising the event
            if (oldValue != newValue)
            {
                RaisePropertyChanged(propertyName);
            }
        }

        /// <summary>
        /// Returns false and raises nothing when the new value Equals the stored one, including
        /// null with null.
        /// </summary>
        protected bool SetProperty<TProperty>(string propertyName, ref TProperty fieldRef, TProperty newValue)
        {
            if (object.Equals(fieldRef, newValue))
            {
                return false;
            }
            var oldValue = fieldRef;
            fieldRef = newValue;
            RaisePropertyChanged(propertyName, oldValue, newValue);
            return true;

        }

        /// <summary>
        /// Takes the name of the calling property.
        /// </summary>
        protected bool SetProperty<TProperty>(ref TProperty fieldRef, TProperty newValue, [CallerMemberName] string propertyName = null)
        {
            return SetProperty(propertyName, ref fieldRef, newValue);
        }

        /// <summary>
        /// Takes the name from a lambda such as () =&gt; Title, so renaming the property keeps the
        /// notification in step.
        /// </summary>
        protected bool SetProperty<TProperty>(Expression<Func<TProperty>> property, ref TProperty fieldRef, TProperty newValue)
        {
            string propertyName = PropertyHelper.GetPropertyName(property);
            return SetProperty(propertyName, ref fieldRef, newValue);
        }

        #endregion

        public MainViewModel()
        {
        }

        /// <summary>
        /// A view model that receives messages through the given messenger rather than the default one.
        /// </summary>
        public MainViewModel(GalaSoft.MvvmLight.Messaging.IMessenger messenger) : base(messenger)
        {
        }
    }
}
