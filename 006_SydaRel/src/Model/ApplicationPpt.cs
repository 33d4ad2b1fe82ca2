/*
 * Adapts the PowerPoint application to the add-in's generic Office-application base class. The
 * constructor checks its inputs, stores the wrapped PowerPoint application and builds the
 * EventsPpt object that receives this instance. Size, position and window-state properties pass
 * straight through to the wrapped application. Most probes that touch PowerPoint catch the
 * exception and return a neutral value (false, 0 or msoLanguageIDNone), so callers that poll UI
 * state do not have to handle failures. Dispose releases the wrapped application one time only.
 */
using Microsoft.Office.Core;
using System;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.CustomUI.Interfaces;
using System.Windows;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using SydaRel.Model.FeatureUsages;
using PuCommon.Model.Contracts;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces.Services;
using PucommonServices = PuCommon.Model.Services;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.AddIn;
using PuCommon.Model.Helpers;
using SydaRel.Model.Services;
using SydaRel.Model.Interfaces;
using SydaRel.Model.Helpers;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Office;

namespace SydaRel.Model
{
  // Power User implementation for PowerPoint
  // ReSharper disable once InconsistentNaming
	internal partial class ApplicationPpt : PuOfficeApplication, IDisposable, IApplicationPptProvider
  {
    public ApplicationPpt(
      PptServicesProviderManager serviceProvider,
      IApplicationPpt applicationPpt,
      ICustomUiUpdater customUiUpdater,
      IOfficeSynchronization officeSynchronization)
      : base(serviceProvider, customUiUpdater)
    {
      // Both arguments must be non-null; customUiUpdater and officeSynchronization are not checked
      // here and go on unchanged.
      PuContract.RequiresNotNull(PuContract.CheckParam(serviceProvider, "serviceProvider"));
      PuContract.RequiresNotNull(PuContract.CheckParam(applicationPpt, "applicationPpt"));

      Application_Ppt = applicationPpt;

      // serviceProvider fills two parameters of EventsPpt. This runs after Application_Ppt is
      // assigned, so the events object gets an instance that is already set up.
      _eventsPpt = new EventsPpt(serviceProvider, serviceProvider, this, customUiUpdater, officeSynchronization);
    }

    public override bool HasActiveOfficeObject
    {
      get
      {
        try
        {
          // True only when an active presentation exists and the presentation count is non-zero. A
          // COMException from either read gives false.
          return ConstantsPpt.Instance.ActivePresentation != null && ConstantsPpt.Instance.Application.PresentationsCount != 0;
        }
        catch (System.Runtime.InteropServices.COMException)
        {
          return false;
        }
      }
    }

    public override bool ActiveOfficeObjectHasWindows
    {
      // The && short-circuits, so HasDocumentWindow is only called when an active presentation
      // exists.
      get { return HasActiveOfficeObject && ConstantsPpt.Instance.ActivePresentation.HasDocumentWindow(); }
    }

    public override OfficeApplication OfficeApplication => OfficeApplication.PPT;

    public override IFeatureUsageKeys FeatureUsageKeys => new FeatureUsageKeysPpt();

    public override string Name => "PowerPoint";

    public override double Width => Application_Ppt.Width;

    public override double Height => Application_Ppt.Height;

    public override double Top => Application_Ppt.Top;

    public override double Left => Application_Ppt.Left;

    public override WindowState WindowState => Application_Ppt.WindowState;

    public override int Hwnd
    {
      get
      {
        try
        {
          return Application_Ppt.WindowHandle;
        }
        catch
        {
          // Any exception, not only COMException, gives a window handle of 0.
          return 0;
        }
      }
    }

    public override bool IsVisible
    {
      get
      {
        try
        {
          return Application_Ppt.IsVisible;
        }
        catch
        {
          return false;
        }
      }
    }

    public override bool HasActiveWindow
    {
      get
      {
        try
        {
          return Application_Ppt.ActiveWindow != null;
        }
        catch (System.Runtime.InteropServices.COMException)
        {
          return false;
        }
      }
    }

    /// <summary>
    /// Protection is checked first; IsInSlideShow is read only when the application is not
    /// protected.
    /// </summary>
    public override bool IsProtectedOrInSlideShow { get { return IsProtected || Application_Ppt.IsInSlideShow; } }

    public override bool CanRibbonBeEnabled {
      get
      {
        try
        {
           // The ribbon is enabled only when an object is active and the active pane is in neither
           // slide sorter nor notes page view. Any failure is logged and gives false.
           return HasActiveOfficeObject && ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType != Microsoft.Office.Interop.PowerPoint.PpViewType.ppViewSlideSorter && ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType != Microsoft.Office.Interop.PowerPoint.PpViewType.ppViewNotesPage;
        }
        catch (Exception exception)
        {
          LogHelper.Error(exception);
          return false;
        }
      }
    }

    public override MsoLanguageID ActiveLanguageId
    {
      get
      {
        try
        {
          // Reads the UI language setting and casts it to MsoLanguageID; a failure is logged and
          // gives msoLanguageIDNone.
          return (MsoLanguageID)Application_Ppt.LanguageSettings.get_LanguageID(MsoAppLanguageID.msoLanguageIDUI);
        }
        catch (Exception exception)
        {
          LogHelper.Error(exception);
          return MsoLanguageID.msoLanguageIDNone;
        }
      }
    }

    #region IDisposable Support

    /// <summary>
    /// The _disposedValue flag turns repeated calls into no-ops. The wrapped application is
    /// disposed only on the disposing path.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (!_disposedValue)
      {
        if (disposing)
        {
          Application_Ppt?.Dispose();
        }

        _disposedValue = true;
      }
    }

    public void Dispose()
    {
      // Ne pas modifier ce code. Placez le code de nettoyage dans Dispose(bool disposing) ci-dessus.
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    #endregion

    /// <summary>
    /// Nothing is done here at add-in shutdown.
    /// </summary>
    protected override void AddInShutdown()
    {
    }
  }
}
