/*
 * Lets an implementer activate its tab on the given Office ribbon instance.
 */
using Microsoft.Office.Core;

namespace ZaltaVan.Model.CustomUI.Interfaces
{
	public interface IRibbonTabActivatable
	{
		void ActivateTab(IRibbonUI ribbon);
	}
}
