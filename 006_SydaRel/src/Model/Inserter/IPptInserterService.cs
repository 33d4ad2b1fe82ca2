/*
 * Service-level counterpart of IPptInserter: it carries the same template insertion and
 * save-to-My-Templates signatures on top of the Office inserter service.
 */
using ZaltaVan.Model.Inserter;
using SydaRel.Model.Library.Templates;

namespace SydaRel.Model.Inserter
{
	public interface IPptInserterService : IOfficeInserterService
	{
		void InsertTemplate(string pptTemplateFilePath, int slideIndex, int destinationSlideIndex, bool isPowerUserExtension, string templateId);

		SaveSlidesInMyTemplatesStatus SaveSlidesInMyTemplates(PuOfficeComWrapper.Ppt.IPptPresentation sourcePresentation, Microsoft.Office.Interop.PowerPoint.SlideRange slideRange);
	}
}
