/*
 * Holds the credentials together with a context message and link for a credentials prompt.
 * Initialize sets all three values, and ContextUrlCommand opens the link.
 */
using System.Diagnostics;
using System.Windows.Input;
using A;
using GalaSoft.MvvmLight.CommandWpf;
using PuCommon.Model;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model;

namespace ZaltaVan.ViewModels.Credentials
{
    public class CredentialsViewModel : MainViewModel
    {
        private string _context;
        private string _contextUrl;
        private ICommand _contextUrlCommand;

        public CredentialsViewModel()
        {
        }

        public string Context
        {
            get => _context;
            set
            {
                var result = SetProperty(ref _context, value, G.V(25116));
            }
        }

        public string ContextUrl
        {
            get => _contextUrl;
            set
            {
                var result = SetProperty(ref _contextUrl, value, G.V(25131));
            }
        }

        public PuCredentials PuCredentials { get; set; }

        /// <summary>
        /// The command is created once, on first access. It starts whatever ContextUrl holds at the
        /// moment of execution as a shell target.
        /// </summary>
        public ICommand ContextUrlCommand =>
            _contextUrlCommand ?? (_contextUrlCommand = RelayCommandFactory.CreateRelayCommand(() =>
            {
                var _ = Process.Start(ContextUrl);
            }));

        /// <summary>
        /// Setting the values through the properties raises change notifications for the context
        /// and the link, so bound views refresh after initialization.
        /// </summary>
        internal void Initialize(PuCredentials puCredentials, string context, string contextUrl)
        {
            PuCredentials = puCredentials;
            Context = context;
            ContextUrl = contextUrl;
        }
    }
}
