/*
 * Offers PowerPoint template insertion as a service by forwarding every call to one inserter that
 * the factory builds in the constructor. That same instance is exposed as OfficeInserter for the
 * base class. InsertTemplate and SaveSlidesInMyTemplates pass their arguments through unchanged,
 * and the latter returns the inserter's status.
 */
using ZaltaVan.Model.Inserter;
using ZaltaVan.Model.Services;
using ZaltaVan.ViewModels.Library;
using SydaRel.Model.Library.Templates;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Inserter
{
    /// <inheritdoc />
    public class PptInserterService : OfficeInserterService, IPptInserterService
    {
        private readonly IPptInserter _pptInserter;

        /// <inheritdoc />
        public PptInserterService(IPuServiceProvider serviceProvider, IPptInserterFactory inserterFactory)
        {
            // The factory runs once per service, so all later calls share this inserter.
            _pptInserter = inserterFactory.Create(serviceProvider);
        }

        /// <inheritdoc />
        public override IOfficeInserter OfficeInserter => _pptInserter;

        /// <inheritdoc />
        public void InsertTemplate(string pptTemplateFilePath, int slideIndex, int destinationSlideIndex, bool isPowerUserExtension, string templateId)
        {
            _pptInserter.InsertTemplate(pptTemplateFilePath, slideIndex, destinationSlideIndex, isPowerUserExtension, templateId);
        }

        /// <inheritdoc />
        public SaveSlidesInMyTemplatesStatus SaveSlidesInMyTemplates(IPptPresentation sourcePresentation, Microsoft.Office.Interop.PowerPoint.SlideRange slideRange)
        {
            return _pptInserter.SaveSlidesInMyTemplates(sourcePresentation, slideRange);
        }
    }
}
