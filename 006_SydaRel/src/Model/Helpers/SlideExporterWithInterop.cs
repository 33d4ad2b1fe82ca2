/*
 * Exports single slides of a PowerPoint template to PNG images through Office interop, opening the
 * presentation on the first Export call and reusing it for later calls on the same instance.
 * Export returns success, password protection or error as a status instead of throwing, and
 * Dispose closes the presentation if one was opened.
 */
using System;
using System.Windows;
using drawing = System.Drawing;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using PuCommon.Model.Helpers;
using powerpoint = Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Logging;


namespace SydaRel.Model.Helpers
{
    /// <summary>
    /// Need interop instance in each thread but can't move between threads so instantiate per thread
    /// </summary>
    internal partial class SlideExporterWithInterop : IDisposable
    {
        private readonly string _templateFilePath;
        private readonly bool _isLocalPresentationReadOnly;

        public SlideExporterWithInterop(string templateFilePath, bool isLocalPresentationReadOnly)
        {
            _templateFilePath = templateFilePath;
            _isLocalPresentationReadOnly = isLocalPresentationReadOnly;
        }

        public OfficeDocumentOpenStatus Export(int slideIndex, string imageFilePath)
        {
            try
            {
                if (_presentation == null)
                {
                    _presentation = PresentationHelper.Open(_templateFilePath, _isLocalPresentationReadOnly);
                    if (_presentation == null)
                    {
                        // When opening fails, the application's last open status decides whether
                        // the caller sees PasswordProtected; any other cause becomes Error.
                        return (ConstantsPpt.Instance.Application.LastOpenStatus == OfficeDocumentOpenStatus.PasswordProtected ? OfficeDocumentOpenStatus.PasswordProtected : OfficeDocumentOpenStatus.Error);
                    }
                }
                ExportImpl(slideIndex, imageFilePath);
            }
            catch (Exception ex)
            {
                // Exceptions from opening or exporting are logged and turned into Error, and an
                // opened presentation stays cached for later calls.
                LogHelper.Error(ex);
                return OfficeDocumentOpenStatus.Error;
            }
            return OfficeDocumentOpenStatus.Success;
        }

        private void ExportImpl(int slideIndex, string imageFilePath)
        {
            PresentationExportHelper.ExportSlideHalfSizeToPNG(_presentation, _presentation.Slides[slideIndex], imageFilePath);
        }

        public void Dispose()
        {
            // Null when no Export call has opened the presentation, so disposing an unused
            // exporter does nothing.
            _presentation?.Close();
        }
    }
}
