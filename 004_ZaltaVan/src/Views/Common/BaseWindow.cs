using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using PuCommon.Model.Logging;
using ZaltaVan.Views.Interfaces;

namespace ZaltaVan.Views.Common
{
    public abstract class BaseWindow : Window
    {
        protected abstract string PuTitle { get; }

        /// <summary>
        /// Address of the window's help page; null when it has none.
        /// </summary>
        protected virtual string HelpLink => null;

        /// <summary>
        /// False keeps the height the window's layout gives.
        /// </summary>
        public virtual bool ShouldOverrideHeight => true;

        protected BaseWindow()
        {
            try
            {
                // PuTitle is read here, before any derived constructor runs, so overrides must not
                // rely on fields the subclass sets.
                Title = PuTitle;

                // Show nice progress indicator in forms that aren't meant to be show instantaneously
                if (this is ISupportProgressManagerForm)
                {
                    ProgressManager.Show(PuTitle);

                    // Hidden on both Loaded and Closing so a window closed before loading still
                    // clears the indicator.
                    Loaded += BaseWindow_Loaded;
                    Closing += BaseWindow_Closing;
                }

                Initialized += BaseWindow_Initialized;

                if (!(this is ISupportTaskBar))
                {
                    ShowInTaskbar = false;
                }

                if (!(this is IDoNotCloseOnEscape))
                {
                    KeyDown += HandleEsc;
                }
            }
            catch (Exception e)
            {
                // Errors are only logged; the window is still created with whatever setup
                // completed.
                LogHelper.Error(e);
            }
        }

        private void BaseWindow_Initialized(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Title))
            {
                LogHelper.Information($"{Title} view is initialized.");
            }
        }

        private void BaseWindow_Closing(object sender, CancelEventArgs e)
        {
            ProgressManager.Hide(this);
        }

        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            ProgressManager.Hide(this);
        }

        public virtual void HandleEsc(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// A window shaped by its options: a tool window's narrow frame, a fixed size.
        /// </summary>
        protected BaseWindow(BaseWindowOptions options) : this()
        {
            if (options.IsToolWindow) WindowStyle = WindowStyle.ToolWindow;
            if (!options.UserCanResize) ResizeMode = ResizeMode.NoResize;
        }
    }
}
