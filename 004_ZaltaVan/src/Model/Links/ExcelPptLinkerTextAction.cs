
/*
 * Link action for text shapes; it adds no members beyond what the base class provides.
 */
using PuOfficeComWrapper.Ppt;

namespace ZaltaVan.Model.Links
{
	public class ExcelPptLinkerTextAction : ExcelPptLinkerAction
	{
		public ExcelPptLinkerTextAction(ExcelPptLinker excelPptLinker, PptShape shape, int slideIndex, int slideNumber)
			: base(excelPptLinker, shape, slideIndex, slideNumber)
		{
		}
	}
}
