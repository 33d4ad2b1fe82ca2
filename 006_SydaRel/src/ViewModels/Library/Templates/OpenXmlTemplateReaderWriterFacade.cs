/*
 * An ITemplateReaderWriter that passes most calls straight to an OpenXmlTemplateReaderWriter built
 * from the same arguments. On top of that, adding slides exports a half-size PNG for each slide.
 * If the source presentation has no usable file on disk, it is first saved to a temporary copy.
 * The session methods do nothing, and the slides helper is used only to map an image path back to
 * a slide number.
 */
using System.Collections.Generic;
using System.IO;
using DocumentFormat.OpenXml.Drawing;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library.Templates;
using SydaRel.Model.Library.Templates;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.Interfaces;
using ZaltaVan.Model;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Notifications;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using PuOfficeComWrapper.Ppt;
using Slide = Microsoft.Office.Interop.PowerPoint.Slide;
using Task = System.Threading.Tasks.Task;

namespace SydaRel.ViewModels.Library.Templates
{
	internal class OpenXmlTemplateReaderWriterFacade : ITemplateReaderWriter
	{
		#region Fields        

		private readonly OpenXmlTemplateReaderWriter _templateReaderWriter;
		private readonly ITemplatesSlidesHelper _templatesSlidesHelper;

		#endregion

		#region Public Methods

		/// <summary>
		/// The inner reader/writer receives every argument except templatesSlidesHelper, which this
		/// class keeps for RemoveSlideFromTemplate.
		/// </summary>
		public OpenXmlTemplateReaderWriterFacade(string templateFilePath, PuCategory horizontalCategory, string rootCacheFolder, string templateCacheFolderName, string previewFolder, INotificationManager notificationManager, ITemplatesSlidesHelper templatesSlidesHelper, ITemplatesImageHelper templatesImageHelper)
		{
			_templatesSlidesHelper = templatesSlidesHelper;
			_templateReaderWriter = new OpenXmlTemplateReaderWriter(templateFilePath, horizontalCategory, rootCacheFolder, templateCacheFolderName, previewFolder, notificationManager, templatesImageHelper);
		}

		/// <summary>
		/// Empty: this implementation needs no per-session setup or teardown.
		/// </summary>
		public void BeginSession()
		{
		}

		public void EndSession()
		{
		}

		public List<PuTemplateCategory> GetCategories(IEqualityComparer<PuTemplateCategory> templateCategoryComparer)
		{
			return _templateReaderWriter.GetCategories(templateCategoryComparer);
		}

		public LoadImageResult GetNextImageViewModels(int count, int loadedImagesCount, HashSet<string> hashSetImagePath)
		{
			return _templateReaderWriter.GetNextImageViewModels(count, loadedImagesCount, hashSetImagePath);
		}

		public (string FileName, int SlideIndex) GetFileAndSlideIndex(int slideNumber)
		{
			return _templateReaderWriter.GetFileAndSlideIndex(slideNumber);
		}

		public void Initialize()
		{
			_templateReaderWriter.Initialize();
		}

		/// <summary>
		/// PowerPoint slide ranges are 1-based, hence i + 1. Images are numbered 1..n in range
		/// order, and all exports run before the file path is resolved.
		/// </summary>
		public bool AddSlidesToTemplate(IPptPresentation sourcePresentation, SlideRange slideRange)
		{
			int[] slideIndexes = new int[slideRange.Count];
			for (int i = 0; i < slideIndexes.Length; i++)
			{
				slideIndexes[i] = slideRange[i + 1].SlideIndex;
				ExportImage(sourcePresentation, slideRange[i + 1], i + 1);
			}

			bool isTempFileCreated = false;
			string filePath = null;

			try
			{
				// An empty path or a missing file means the presentation cannot be read from disk.
				// A copy is saved to a temporary .pptx instead.
				if (string.IsNullOrEmpty(sourcePresentation.Path) || !File.Exists(sourcePresentation.Path))
				{
					isTempFileCreated = true;
					filePath = TempFileHelper.GetTempFile(".pptx");
					sourcePresentation.SaveCopyAs(filePath);
				}
				else
				{
					filePath = sourcePresentation.FullName;
				}


				// Only the temporary copy is deleted in finally, even when this call throws; the
				// user's own file is never deleted.
				return _templateReaderWriter.AddSlidesToTemplate(filePath, slideIndexes);
			}
			finally
			{
				if (isTempFileCreated)
				{
					FileHelper.Delete(filePath);
				}
			}
		}

		public bool RemoveSlideFromTemplate(PuLibraryItemResource puLibraryItemResourceTemplates)
		{
			// The slide to remove is derived from the image file path of the library item.
			int slideNumber = _templatesSlidesHelper.GetSlideNumberFromImageFilePath(puLibraryItemResourceTemplates.FilePath);
			return _templateReaderWriter.RemoveSlideFromTemplate(slideNumber);
		}

		private void ExportImage(IPptPresentation presentation, Slide slide, int addedImageNumber)
		{
			string filePath = _templateReaderWriter.GetNewImageFilePath(addedImageNumber);
			// Any file already at the target path is removed before exporting, so the new image
			// replaces a stale one.
			FileHelper.Delete(filePath);
			SydaRel.Model.Helpers.PresentationExportHelper.ExportSlideHalfSizeToPNG(presentation, slide, filePath);
		}

		#endregion

		public bool WaitForInitializationCompletion(int timeoutMs)
		{
			return _templateReaderWriter.WaitForInitializationCompletion(timeoutMs);
		}

		public bool WaitForImagesCreationCompletion(int timeoutMs)
		{
			return _templateReaderWriter.WaitForImagesCreationCompletion(timeoutMs);
		}
	}
}
