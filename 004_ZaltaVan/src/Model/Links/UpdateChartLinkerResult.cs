/*
 * Immutable result of a chart link update, holding the link that was processed, its outcome status
 * and the series collection passed in.
 */
namespace ZaltaVan.Model.Links
{
	public class UpdateChartLinkerResult
	{
		public IExcelPptLinkerNativeLink ExcelPptLinkerNativeLink { get; }

		public UpdateChartLinkerResultType Status { get; }

		public PuSeriesCollection SeriesCollection { get; }

		public UpdateChartLinkerResult(IExcelPptLinkerNativeLink excelPptLinkerNativeLink, UpdateChartLinkerResultType status, PuSeriesCollection puSeriesCollection)
		{
			ExcelPptLinkerNativeLink = excelPptLinkerNativeLink;
			Status = status;
			SeriesCollection = puSeriesCollection;
		}
	}
}
