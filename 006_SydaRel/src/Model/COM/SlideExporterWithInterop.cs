/*
 * Exports slides of a template presentation to image files. The template is opened on the first
 * export, read-only and windowless, and that one instance is reused until Dispose closes it. The
 * batch overload passes each description to the single-slide overload in order and stops at the
 * first status that is not success.
 */
using SydaRel.Model.Export;
using SydaRel.Model.Helpers;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Office;
using System;
using System.Collections.Generic;
using ZaltaVan.Model.Enums;

namespace SydaRel.Model.COM
{
    partial class SlideExporterWithInterop : IDisposable
    {
        private string _baseFilePath;
        private IPresentationHelper _pptHelper;
        private PuOfficeComWrapper.Ppt.IPptPresentation _presentation;

        public SlideExporterWithInterop(string templateFilePath, IPresentationHelper presentationHelper)
        {
            this._baseFilePath = templateFilePath;
            this._pptHelper = presentationHelper;
        }

        public void Dispose()
        {
            // Null-conditional because nothing is open if Export was never called or opening
            // failed.
            _presentation?.Close();
        }

        public event EventHandler<ImageExportedEventArgs> FileExportedEventHandler;

        public OfficeDocumentOpenStatus Export(int slideIndex, string imageFilePath)
        {
            try
            {
                if (_presentation == null)
                {
                    _presentation = _pptHelper.Open(_baseFilePath, isReadOnly: true, isUntitled: false, isWithWindow: false);

                    if (_presentation == null)
                    {
                        // _presentation stays null, so the next call tries to open again; only
                        // AlreadyOpened is passed through, and anything else reports Failed.
                        return ConstantsPpt.Instance.Application.LastOpenStatus == OfficeDocumentOpenStatus.AlreadyOpened
                            ? OfficeDocumentOpenStatus.AlreadyOpened : OfficeDocumentOpenStatus.Failed;
                    }
                }

                ExportImpl(slideIndex, imageFilePath);
                // Raised only after ExportImpl returns without an exception.
                FileExportedEventHandler?.Invoke(this, new ImageExportedEventArgs(imageFilePath));
            }
            catch (Exception ex)
            {
                // Exceptions from opening or exporting are logged here and not rethrown.
                LogHelper.Error(ex, "", true);
            }

            return OfficeDocumentOpenStatus.Success;
        }

        public OfficeDocumentOpenStatus Export(IEnumerable<SlideExportDescription> slideDescriptions, out int lastExportedSlideNumber)
        {
            // An empty sequence reports 1; on failure the value is the failing slide, so
            // descriptions 3, 5, 7 failing at 5 give 5.
            lastExportedSlideNumber = 1;

            foreach (var desc in slideDescriptions)
            {
                lastExportedSlideNumber = desc.SlideNumber;
                var status = Export(desc.SlideNumber, desc.ImageFilePath);
                if (status != OfficeDocumentOpenStatus.Success)
                {
                    return status;
                }
            }

            return OfficeDocumentOpenStatus.Success;
        }

        private void ExportImpl(int slideIndex, string imageFilePath)
        {
            PresentationExportHelper.ExportSlideHalfSizeToPNG(_presentation, _presentation.Slides[slideIndex], imageFilePath);
        }
    }
}
