using Microsoft.Vbe.Interop;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Helpers
{
	/// <summary>
	/// Gives shared access to the PowerPoint application and its active presentation, the font
	/// helper and a VBA component.
	/// </summary>
	internal interface IConstantsPpt
	{
		IPptApplication Application { get; }

		IPptPresentation ActivePresentation { get; }

		OfficeFontHelperPpt FontHelper { get; set; }

		VBComponent Module { get; set; }
	}
}
