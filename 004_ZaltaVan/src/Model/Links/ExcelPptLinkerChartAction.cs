/*
 * Refreshes a natively linked PowerPoint chart from its Excel source. Update first pushes the
 * record's source path into the shape's link, then asks PowerPoint to refresh. When the record
 * names an open workbook, the record and the link are repointed to it, and the workbook under the
 * previous source path is closed without saving. Failures are logged and reported as false.
 */
using PuOfficeComWrapper.Ppt;
using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Office;
using System;

namespace ZaltaVan.Model.Links
{
	public class ExcelPptLinkerChartAction : ExcelPptLinkerAction, IExcelPptLinkerNativeLink, IChartOrRangeExcelPptLinkerAction, IExcelPptLinkerAction
	{
		public bool IsWebLink { get; }

		public ExcelPptLinkerChartAction(ExcelPptLinker excelPptLinker, PptShape shape, int slideIndex, int slideNumber)
			: base(excelPptLinker, shape, slideIndex, slideNumber)
		{
			// Read once from the shape's link at construction, using a case-insensitive http
			// prefix test.
			IsWebLink = Shape.LinkFormat.SourceFullName.ToLower().StartsWith("http");
		}

		void IExcelPptLinkerNativeLink.UpdateSourceFullName()
		{
			// The shape's link is overwritten unless both the record and the shape already point
			// at web sources; in that case the existing link is kept.
			if (!base.ExcelPptLinker.IsWeb || !IsWebLink)
			{
				LogHelper.Debug("setting link of shape with fullpath:");
				Shape.LinkFormat.SourceFullName = base.ExcelPptLinker.SourceFullName;
			}
			else
			{
				LogHelper.Debug("no need to set link of shape with web path!");
			}
		}

		bool IChartOrRangeExcelPptLinkerAction.Update()
		{
			try
			{
				((IExcelPptLinkerNativeLink)this).UpdateSourceFullName();
				LogHelper.Debug("************chart real update in PPT of shape" + base.ExcelPptLinker.SourceFullName + "***********");
				LogHelper.Trace("************chart real update in PPT of shape" + base.ExcelPptLinker.SourceFullName + " before update ***********");
				Shape.LinkFormat.Update();
				LogHelper.Trace("************chart real update in PPT of shape" + base.ExcelPptLinker.SourceFullName + " after update ***********");
				if (!string.IsNullOrEmpty(base.ExcelPptLinker.OpenWorkbookFullName))
				{
					// Captured before being replaced so that the workbook still open under the old
					// path can be found and closed.
					string sourceFullName = base.ExcelPptLinker.SourceFullName;
					base.ExcelPptLinker.SourceFullName = base.ExcelPptLinker.OpenWorkbookFullName;
					Shape.LinkFormat.SourceFullName = base.ExcelPptLinker.OpenWorkbookFullName;
					CloseTempWorkbook(sourceFullName);
				}
				return true;
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
				return false;
			}
		}

		/// <summary>
		/// Closes, without saving, only the first workbook in the first Excel application whose
		/// FullName matches exactly. Any error is swallowed, so a failed close does not turn a
		/// successful update into a failure.
		/// </summary>
		private void CloseTempWorkbook(string tempFile)
		{
			try
			{
				IApplicationExcel firstExcelApplication = OfficeApplicationHandlerFactory.GetFirstExcelApplication();
				foreach (IWorkbookExcel item in firstExcelApplication.Workbooks)
				{
					if (item.FullName == tempFile)
					{
						item.Close(saveChanges: false);
						item.Dispose();
						break;
					}
				}
			}
			catch
			{
			}
		}
	}
}
