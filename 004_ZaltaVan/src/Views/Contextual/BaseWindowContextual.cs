/*
 * Base for borderless popup windows driven by app-wide messages: a close message closes the
 * window, and backstage shown and hidden messages hide and reshow it. All three subscriptions end
 * when the window closes. Subclasses call Initialize before showing, call PostInitialize after
 * layout, and set ViewModel, which both close paths use.
 */
using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.Messages;
using ZaltaVan.ViewModels.Contextual;
using PuCommon.Utils.Storage;
using ZaltaVan.Views.Common;
using PuTranslations.Properties;
using A;
using PuCommon.Model.Notifications;

namespace ZaltaVan.Views.Contextual;

public abstract class BaseWindowContextual : BaseWindow
{
    protected BaseWindowContextual(IMessenger messenger)
    {
        messenger.Register<CloseContextualWindowMessage>(this, _ => CloseContextualWindow());
        messenger.Register<BackstageShownMessage>(this, _ => Hide());
        messenger.Register<BackstageHiddenMessage>(this, _ => Show());

        Closed += (_, _) => messenger.Unregister<CloseContextualWindowMessage>(this);
        Closed += (_, _) => messenger.Unregister<BackstageShownMessage>(this);
        Closed += (_, _) => messenger.Unregister<BackstageHiddenMessage>(this);
    }

    protected BaseWindowContextualViewModel ViewModel { get; set; }

    /// <summary>
    /// Must run before the first Show, because WPF rejects AllowsTransparency changes after that
    /// and requires WindowStyle.None alongside it.
    /// </summary>
    protected void Initialize(PuPoint point)
    {
        Left = point.Left;
        Top = point.Top;
        WindowStyle = WindowStyle.None;
        ResizeMode = ResizeMode.NoResize;
        var b = new System.Windows.Media.BrushConverter();
        BorderBrush = (System.Windows.Media.Brush)b.ConvertFrom(Gb.V(226));
        BorderThickness = new Thickness(0, 0, 0, 0);
        AllowsTransparency = true;
        ShowActivated = false;
        ShowInTaskbar = false;
    }

    public virtual void AddStyle()
    {
        Style = FindResource(Gb.V(194)) as Style;
    }

    public virtual void PostInitialize()
    {
        // Lifts the window by its rendered height so that its bottom edge sits at the Initialize
        // point: a Top of 500 and a height of 120 give 380.
        Top -= ActualHeight;
    }

    private void ShowWindow()
    {
        Show();
    }

    private void CloseContextualWindow()
    {
        try
        {
            try
            {
                ViewModel.BeforeClose();
            }
            finally
            {
                ViewModel.CanClose = false;
                Close();
            }
        }
        catch
        {
        }
    }

    protected virtual void TryClose()
    {
        // CloseContextualWindow clears CanClose, so a second TryClose does nothing; the close
        // message skips this check entirely.
        if (!ViewModel.CanClose) return;

        CloseContextualWindow();
    }
}
