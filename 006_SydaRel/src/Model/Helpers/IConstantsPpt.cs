using Microsoft.Vbe.Interop;

namespace SydaRel.Model.Helpers
{
	/// <summary>
	/// Gives shared access to the font helper and a VBA component.
	/// </summary>
	internal interface IConstantsPpt
	{
		OfficeFontHelperPpt FontHelper { get; set; }

		VBComponent Module { get; set; }
	}
}
