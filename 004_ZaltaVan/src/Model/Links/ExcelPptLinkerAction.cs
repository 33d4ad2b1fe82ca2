
/*
 * Base for link actions, pairing an ExcelPptLinker record with the PowerPoint shape it drives and
 * that shape's slide position.
 */
using PuOfficeComWrapper.Ppt;

namespace ZaltaVan.Model.Links
{
	public abstract partial class ExcelPptLinkerAction : IExcelPptLinkerAction
	{
		public PptShape Shape { get; protected set; }

		public ExcelPptLinker ExcelPptLinker { get; }

		public int SlideIndex { get; }

		public int SlideNumber { get; }

		public string ImagePath { get; set; } = string.Empty;

		public string ShapeName => ExcelPptLinker.GetShapeName(Shape);

		public string ShapeIdentifier { get; }

		protected ExcelPptLinkerAction(ExcelPptLinker excelPptLinker, PptShape shape, int slideIndex, int slideNumber)
		{
			ExcelPptLinker = excelPptLinker;
			Shape = shape;
			SlideIndex = slideIndex;
			SlideNumber = slideNumber;
			// Shape id and slide number joined by an underscore, so id 7 on slide 3 gives "7_3";
			// it is computed once and does not follow a later Shape change.
			ShapeIdentifier = Shape.Id + "_" + SlideNumber;
		}
	}
}
