/*
 * Maps a template preview image path back to its slide number, and to the matching slide in a
 * presentation.
 */
namespace SydaRel.Model.Library.Templates
{
	internal interface ITemplatesSlidesHelper
	{
		int GetSlideNumberFromImageFilePath(string imageFilePath);
		Microsoft.Office.Interop.PowerPoint.Slide GetSlideFromImagePath(PuOfficeComWrapper.Ppt.IPptPresentation presentation, string imageFilePath);
	}
}
