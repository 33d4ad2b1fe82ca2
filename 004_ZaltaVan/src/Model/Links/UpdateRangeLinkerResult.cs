/*
 * Carries the outcome of updating one linked range picture, along with its image path and source
 * location. Status changes only through UpdateStatusIfNeeded, which settles a pending preview by
 * checking the image file on disk. IsSuccess then maps the status to pass or fail.
 */
using System;
using System.IO;

namespace ZaltaVan.Model.Links
{
	public class UpdateRangeLinkerResult
	{
		public IExcelPptLinkerAction ExcelPptLinkerAction { get; }

		public UpdateRangeLinkerResultType Status { get; private set; }

		public string ImagePath { get; }

		public string ExcelFilePath { get; }

		public string SheetName { get; }

		public bool IsProtectedSheet { get; }

		public string Address { get; }

		public string CellValue { get; }

		/// <summary>
		/// Optional strings default to empty, so a failure result can be built from just the action
		/// and the status.
		/// </summary>
		public UpdateRangeLinkerResult(IExcelPptLinkerAction excelPptLinkerAction, UpdateRangeLinkerResultType status, string imagePath = "", string workbookFullName = "", string worksheetName = "", bool isWorksheetProtected = false, string address = "", string cellValue = "")
		{
			ExcelPptLinkerAction = excelPptLinkerAction;
			Status = status;
			ImagePath = imagePath;
			ExcelFilePath = workbookFullName;
			SheetName = worksheetName;
			IsProtectedSheet = isWorksheetProtected;
			Address = address;
			CellValue = cellValue;
		}

		public void UpdateStatusIfNeeded()
		{
			// Only a pending preview is resolved. An existing image file means success; otherwise
			// a protected sheet means failure; otherwise the status stays pending.
			if (Status == UpdateRangeLinkerResultType.ExcelPreviewToBeCreated)
			{
				if (File.Exists(ImagePath))
				{
					Status = UpdateRangeLinkerResultType.UpdateRangeSuccess;
				}
				else if (IsProtectedSheet)
				{
					Status = UpdateRangeLinkerResultType.FailedProtectedSheet;
				}
			}
		}

		/// <summary>
		/// Fast-update and retry-skipped image outcomes count as success. Any status not listed
		/// throws, including ExcelPreviewToBeCreated if it was never resolved.
		/// </summary>
		public bool IsSuccess()
		{
			return Status switch
			{
				UpdateRangeLinkerResultType.UpdateRangeSuccess => true,
				UpdateRangeLinkerResultType.ImageFastUpdate => true,
				UpdateRangeLinkerResultType.ImageFastUpdateButInvalidWileCreation => true,
				UpdateRangeLinkerResultType.ImagePressToRetrySkipped => true,
				UpdateRangeLinkerResultType.FailedCopyImageNull => false,
				UpdateRangeLinkerResultType.SkippedNonImageShapeLinked => false,
				UpdateRangeLinkerResultType.FailedExcelWorkbookNull => false,
				UpdateRangeLinkerResultType.FailedExcelImageNull => false,
				UpdateRangeLinkerResultType.FailedCorruptedPictureFile => false,
				UpdateRangeLinkerResultType.FailedProtectedSheet => false,
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}
	}
}
