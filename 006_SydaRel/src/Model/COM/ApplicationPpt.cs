/*
 * Presents PowerPoint to the add-in through the shared PuOfficeApplication base. Most window and
 * state properties forward to the injected PptApplication wrapper, and the presentation checks go
 * through ConstantsPpt.Instance. Many getters catch COM or general exceptions and return a neutral
 * value instead, such as false, 0 or msoLanguageIDNone. Some of them log the exception first. The
 * constructor checks its inputs, stores the application and creates the event handler object,
 * passing itself to it. Dispose releases the wrapped application once, if that application is
 * disposable.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using tso = Microsoft.Office.Core;
using SydaRel.Model.FeatureUsages;
using SydaRel.Model.Helpers;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.Office;
using PuCommon.Model.Contracts;
using ZaltaVan.Model.Extensions;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.COM
{
    // ReSharper disable once InconsistentNaming
    internal partial class ApplicationPpt : PuOfficeApplication, IDisposable, IPptApplicationProvider
    {
        private readonly EventsPpt _eventsPpt;
        private bool _disposedValue;

        public IPptApplication PptApplication { get; }

        public override bool HasActiveOfficeObject
        {
            get
            {
                try
                {
                    // Both an active presentation and a non-zero presentation count are required.
                    // A COMException from either call makes the result false instead of being
                    // thrown to the caller.
                    return ConstantsPpt.Instance.ActivePresentation != null &&
                           ConstantsPpt.Instance.Application.PresentationsCount != 0;
                }
                catch (COMException)
                {
                    return false;
                }
            }
        }

        public override bool ActiveOfficeObjectHasWindows
        {
            // The && stops early, so HasDocumentWindow is never called while there is no active
            // presentation.
            get { return HasActiveOfficeObject && ConstantsPpt.Instance.ActivePresentation.HasDocumentWindow(); }
        }

        public override OfficeApplication OfficeApplication
        {
            get { return OfficeApplication.PowerPoint; }
        }

        public override IFeatureUsageKeys FeatureUsageKeys
        {
            // A new key object is built on every read.
            get { return new FeatureUsageKeysPpt(); }
        }

        public override string Name
        {
            get { return "PowerPoint"; }
        }

        public override double Width
        {
            get { return PptApplication.Width; }
        }

        public override double Height
        {
            get { return PptApplication.Height; }
        }

        public override double Top
        {
            get { return PptApplication.Top; }
        }

        public override double Left
        {
            get { return PptApplication.Left; }
        }

        public override WindowState WindowState
        {
            get { return PptApplication.WindowState; }
        }

        public override int Hwnd
        {
            get
            {
                try
                {
                    // Any exception here, not only COM ones, turns into 0, which callers receive
                    // as the absence of a window handle.
                    return PptApplication.WindowHandle;
                }
                catch
                {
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
                    return PptApplication.IsVisible;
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
                    return PptApplication.ActiveWindow != null;
                }
                catch (COMException)
                {
                    return false;
                }
            }
        }

        public override bool IsProtectedOrInSlideShow
        {
            // IsProtected from the base class is checked first. The slide show state is queried
            // only when the presentation is not protected.
            get { return IsProtected || PptApplication.IsInSlideShow; }
        }

        public override bool CanRibbonBeEnabled
        {
            get
            {
                try
                {
                    // The ribbon is disabled when no presentation is active, and also when the
                    // active pane is in slide sorter or notes page view. Any failure is logged and
                    // falls through to the false below.
                    return HasActiveOfficeObject
                            ? ((ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType !=
                                Microsoft.Office.Interop.PowerPoint.PpViewType.ppViewSlideSorter)
                               && (ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType !=
                                   Microsoft.Office.Interop.PowerPoint.PpViewType.ppViewNotesPage))
                            : false;
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }

                return false;
            }
        }

        public override tso.MsoLanguageID ActiveLanguageId
        {
            get
            {
                try
                {
                    // This reads the user interface language. It is not the editing language.
                    return (tso.MsoLanguageID) PptApplication.LanguageSettings.LanguageID[
                        tso.MsoAppLanguageID.msoLanguageIDUI];
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }

                return tso.MsoLanguageID.msoLanguageIDNone;
            }
        }

        public ApplicationPpt(IPuServiceProvider serviceProvider, IDocumentStateListener presentationStateListener,
            IPptApplication pptApplication, ICustomUiUpdater customUiUpdater, IOfficeSynchronization officeSynchronization)
            : base(serviceProvider, customUiUpdater)
        {
            // Both required dependencies are checked before any state is assigned. The other
            // parameters are passed on without a check.
            PuContract.RequiresNotNull(PuContract.CheckParam(serviceProvider, nameof (serviceProvider)));
            PuContract.RequiresNotNull(PuContract.CheckParam(pptApplication, nameof(pptApplication)));
            PptApplication = pptApplication;
            // PptApplication is assigned before this object is handed to EventsPpt.
            _eventsPpt = new EventsPpt(presentationStateListener, serviceProvider, this, customUiUpdater, officeSynchronization);
        }

        #region IDisposable Support

        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed because the explicit Dispose call has already done the
            // cleanup.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes repeated Dispose calls do nothing after the first one.
            if (!_disposedValue)
            {
                // The wrapped application is released only when it implements IDisposable, and
                // only on an explicit dispose, not on the finalizer path.
                if (disposing)
                {
                    (PptApplication as IDisposable)?.Dispose();
                }

                _disposedValue = true;
            }
        }

        #endregion

        /// <summary>
        /// The override is empty on purpose, so no PowerPoint-specific work happens when the add-in
        /// shuts down.
        /// </summary>
        protected override void AddInShutdown()
        {
            // There is no shut-down process
        }
    }
}
