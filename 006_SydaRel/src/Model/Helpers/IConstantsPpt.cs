using Microsoft.Vbe.Interop;
using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Helpers
{
	/// <summary>
	/// Gives shared access to the PowerPoint application its active presentation and slide, the colour
	/// and font helpers and a VBA component.
	/// </summary>
	internal interface IConstantsPpt
	{
		IPptApplication Application { get; }

		IPptPresentation ActivePresentation { get; }

		Slide ActiveSlide { get; }

		System.Windows.Size SlideSize { get; }

		OfficeColorHelperPpt ColorHelper { get; }

		OfficeFontHelperPpt FontHelper { get; set; }

		VBComponent Module { get; set; }
	}
}
