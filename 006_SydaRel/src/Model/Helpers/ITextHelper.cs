/*
 * Applies selective formatting and computes a text box height from a font size.
 */
namespace SydaRel.Model.Helpers
{
	internal interface ITextHelper
	{
		void ApplySelectiveFormatting();
		float GetTextBoxHeight(float fontSize);
	}
}
