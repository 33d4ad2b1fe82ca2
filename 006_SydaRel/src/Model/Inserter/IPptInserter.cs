/*
 * Extends the Office inserter with inserting a PowerPoint template slide from a file and saving a
 * slide range into My Templates with a status.
 */
using ZaltaVan.ViewModels.Library;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.Library.Templates;

namespace SydaRel.Model.Inserter
{
	public interface IPptInserter : IOfficeInserter
	{
		void InsertTemplate(string pptTemplateFilePath, int slideIndex, int destinationSlideIndex, bool isPowerUserExtension, string templateId);
		SaveSlidesInMyTemplatesStatus SaveSlidesInMyTemplates(IPptPresentation sourcePresentation, Microsoft.Office.Interop.PowerPoint.SlideRange slideRange);
	}
}
