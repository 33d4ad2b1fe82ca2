using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.COM
{
    internal partial class PptApplicationWrapper
    {
        /// <summary>
        /// The wrapper of the application's active presentation, rebuilt when there is none, it
        /// reports closed, or the application's active presentation has another full name; null
        /// when no presentation is open.
        /// </summary>
        public IPresentationPpt ActivePresentation
        {
            get
            {
                if (PresentationsCount == 0)
                {
                    return null;
                }

                try
                {
                    if (_activePresentation == null || _activePresentation.IsClosed ||
                        _activePresentation.FullName != _applicationWrapper.ComObject.ActivePresentation?.FullName)
                    {
                        CreateActivePresentation();
                    }
                }
                catch (Exception e) when (e is COMException || e is InvalidComObjectException)
                {
                    CreateActivePresentation();
                }

                return _activePresentation;
            }
        }

        /// <summary>
        /// The active presentation's wrapper is always a PptPresentationWrapper, the presentation
        /// form the newer code reads.
        /// </summary>
        IPptPresentation IPptApplication.ActivePresentation => (IPptPresentation)ActivePresentation;

        IPptPresentation IPptApplication.OpenPresentation(string path, bool isReadOnly, bool isUntitled, bool withWindow) =>
            (IPptPresentation)OpenPresentation(path, isReadOnly, isUntitled, withWindow);

        /// <summary>
        /// The main animation sequence of the slide shown in the active window.
        /// </summary>
        public Sequence MainSequence => ((Slide)_applicationWrapper.ComObject.ActiveWindow.View.Slide).TimeLine.MainSequence;

        /// <summary>
        /// Wires the wrapper's own handlers to the application, so the cached active presentation
        /// follows a Save As and is released when its presentation closes.
        /// </summary>
        private void SubscribeEvents()
        {
            EApplication_Event events = _applicationWrapper.ComObject;
            events.PresentationBeforeSave += ApplicationOnPresentationBeforeSave;
            events.PresentationSave += ApplicationOnPresentationSave;
            events.PresentationClose += ApplicationOnPresentationClose;
        }

        private void UnsubscribeEvents()
        {
            if (_applicationWrapper == null || _applicationWrapper.IsDisposed)
            {
                return;
            }

            EApplication_Event events = _applicationWrapper.ComObject;
            events.PresentationBeforeSave -= ApplicationOnPresentationBeforeSave;
            events.PresentationSave -= ApplicationOnPresentationSave;
            events.PresentationClose -= ApplicationOnPresentationClose;
        }
    }
}
