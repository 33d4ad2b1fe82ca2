/*
 * Base for Excel contextual windows. It pulls the messenger from the service provider for the base
 * contextual window, and it exposes the base ViewModel typed as the Excel view model.
 */
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Views.Contextual;
using ZalbeVik.ViewModels.Contextual;

namespace ZalbeVik.Views.Contextual
{
    public abstract class BaseWindowContextualExcel : BaseWindowContextual
    {
        protected BaseWindowContextualExcel(IPuServiceProvider serviceProvider) : base(serviceProvider.GetService<IMessenger>())
        {
        }

        /// <summary>
        /// Reading gives null when ViewModel holds another type; writing stores straight into
        /// ViewModel.
        /// </summary>
        internal BaseWindowContextualExcelViewModel ViewModelExcel
        {
            get => ViewModel as BaseWindowContextualExcelViewModel;
            set => ViewModel = value;
        }
    }
}
