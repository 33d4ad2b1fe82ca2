// Stand-in for Office's Microsoft.Office.Core.FillFormat (Office type library): a plain interface, called members only.
// Merged from the project's two embedded copies (004's and 006's Pu_Runtime_Fix).
namespace Microsoft.Office.Core
{
    public partial interface FillFormat : _IMsoDispObj
    {
        /// <summary>
        /// Returns a live colour object, so changing its RGB alters the fill directly.
        /// </summary>
        ColorFormat ForeColor { get; set; }

        /// <summary>
        /// MsoTriState is used rather than bool because Office can report mixed or toggle states.
        /// </summary>
        MsoTriState Visible { get; set; }
    }
}
