/*
 * Manages template preview images. It builds an image path from a slide index, template file,
 * preview folder and horizontal category, and derives a preview suffix from a modification date
 * and category. It reads a template file's last modification date as a string or DateTime, and
 * wraps an image with its categories into a library item resource. It also updates all image names
 * for a slide count, told whether a slide was deleted.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.Model.Images;
using ZaltaVan.ViewModels.Common;

namespace SydaRel.Model.Library.Templates
{
	internal interface ITemplatesImageHelper
	{
		string GetImageFilePath(int slideIndex, string templatesFilePath, string previewFolderPath,
		                        string horizontalCategoryName);

		string GetPreviewSuffix(string modificationDate, string horizontalCategoryName);

		string GetLastModificationDateStr(string templatesFilePath);

		DateTime GetLastModificationDate(string templatesFilePath);

		PuLibraryItemResource CreatePuImage(string imagePath, string slideTitle,
		                                           List<PuCategoryViewModel> verticalCategories,
		                                           List<PuCategoryViewModel> horizontalCategories,
		                                           List<PuCategoryViewModel> tagCategories);

		void UpdateAllImageNames(string templateFilePath, string imagesFolderPath, int slidesCount,
		                         string horizontalCategoryName, bool slideDeleted);
	}
}
