/*
 * Inserts PowerPoint templates and saves slides to the user's templates by delegating both to one
 * inserter, which the factory creates in the constructor. The same inserter is also exposed to the
 * OfficeInserterService base class.
 */
using System.Windows;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Services;
using SydaRel.Model.Interfaces;
using SydaRel.Model.Interfaces.Services;
using SydaRel.Model.Library;
using SydaRel.ViewModels;

namespace SydaRel.Model.Services
{
    public class PptInserterService : OfficeInserterService, IPptInserterService
    {
        private readonly IPptInserter _pptInserter;

        public PptInserterService(IPuServiceProvider serviceProvider, IPptInserterFactory inserterFactory)
        {
            _pptInserter = inserterFactory.Create(serviceProvider);
        }

        /// <summary>
        /// The base class reaches the inserter through this override, so it and the two methods
        /// below use the same instance.
        /// </summary>
        public override ZaltaVan.ViewModels.Library.IOfficeInserter OfficeInserter => _pptInserter;

        public void InsertTemplate(string pptTemplateFilePath, string pptLibraryFilePath, int slideIndex, bool isZaltaVanExtension, string templateId)
        {
            _pptInserter.InsertTemplate(pptTemplateFilePath, pptLibraryFilePath, slideIndex, isZaltaVanExtension, templateId);
        }

        public SaveSlidesInMyTemplatesStatus SaveSlidesInMyTemplates(IPresentationPpt sourcePresentation, Microsoft.Office.Interop.PowerPoint.SlideRange slideRange)
        {
            return _pptInserter.SaveSlidesInMyTemplates(sourcePresentation, slideRange);
        }
    }
}
