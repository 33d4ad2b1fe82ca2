/*
 * Turns one shapes extension into a list of library image view models and inserts a chosen shape
 * through the Office inserter. Initialize fills AllImages once from the extension's shape list.
 * For each shape, it reads the embedded preview image from the extension's assembly to pick a tile
 * size. GetDynamicShapeColumnsCount later looks up a shape's column count from that same list.
 * PuShapeImageViewModel is the image view model that carries the column count.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using ZaltaVan.Model.Extensions;
using ZaltaVan.Model.Images;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.Model;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using ZaltaVan.ViewModels.Common;
using PuTranslations.Properties;

namespace SydaRel.ViewModels.Library.Shapes
{
	/// <summary>
	/// Wraps a single IPuShapesExtension; the extension's Id and Name become the HorizontalCategory
	/// that InsertShapesViewModel uses to find this instance.
	/// </summary>
	internal class InsertPuExtensionShapes : InsertResourcesImpl
	{
		private const int STANDARD_WIDTH = 160;
		private const int STANDARD_HEIGHT = 160;
		/// <summary>
		/// 2 * 160 + 8 = 328, the width of a double tile.
		/// </summary>
		private const int EXTRA_WIDE_WIDTH = 2 * STANDARD_WIDTH + 8;
		private const float GOLDEN_RATIO = 1.6f;
		private readonly INotificationManager _notificationManager;
		private readonly IOfficeInserter _officeInserter;
		private readonly IPuShapesExtension _shapesExtension;

		public InsertPuExtensionShapes(PuCategory horizontalCategory, IOfficeInserter officeInserter, IPuShapesExtension shapesExtension, INotificationManager notificationManager)
		{
			HorizontalCategory = horizontalCategory;
			_officeInserter = officeInserter;
			_shapesExtension = shapesExtension;
			_notificationManager = notificationManager;
		}

		/// <summary>
		/// Resources are loaded from the assembly that defines the extension's concrete type, not
		/// from this assembly.
		/// </summary>
		private Assembly GetAssembly => _shapesExtension.GetType().Assembly;
		/// <summary>
		/// The assembly's simple name, handed to each PuLibraryItemResource together with the fixed
		/// "Resources.Content." segment.
		/// </summary>
		private string Namespace => GetAssembly.GetName().Name;

		protected override int MaxImagesToLoad => 100;

		public override List<PuImageBaseViewModel> AllImages { get; set; }
		public PuCategory HorizontalCategory { get; set; }

		/// <summary>
		/// Runs at most once in effect: a non-null AllImages makes later calls return at once.
		/// Exceptions are logged and not rethrown.
		/// </summary>
		internal void Initialize()
		{
			try
			{
				if (AllImages != null)
				{
					return;
				}

				LogHelper.Information($"Initializing {HorizontalCategory.Name} shape icons");

				// AllImages must be set before InitializeLazyLoadedImages is called.
				AllImages = GetPuImages();
				InitializeLazyLoadedImages();
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
			}
		}

		public override List<PuCategoryViewModel> TryGetVerticalCategories()
		{
			return InsertResourcesViewModel.GetVerticalCategories(AllImages);
		}

		/// <summary>
		/// If one shape throws, the error is logged and a notification is raised. The shapes added
		/// before the failure are still returned, so the list can be partial but is never null.
		/// </summary>
		private List<PuImageBaseViewModel> GetPuImages()
		{
			List<PuImageBaseViewModel> puShapeViewModels = new List<PuImageBaseViewModel>();
			try
			{
				foreach (ExtensionShape shape in _shapesExtension.GetExtensionShapes())
				{
					// Every shape gets AllCategory as its first vertical category, followed by its
					// own categories.
					List<PuCategoryViewModel> verticalCategories = new List<PuCategoryViewModel> { PuCategoryViewModel.AllCategory };
					verticalCategories.AddRange(shape.Categories.Select(c => new PuCategoryViewModel(c)));
					// The horizontal category list holds just the extension Id, and each tag
					// becomes a category view model.
					PuLibraryItemResource puLibraryItemResourceShape = new PuLibraryItemResource(Namespace, "Resources.Content.", shape.PresentationPath, shape.PreviewPath, shape.Description, null, verticalCategories, new List<PuCategoryViewModel> { new PuCategoryViewModel(_shapesExtension.Id) }, shape.Tags.Select(tag => new PuCategoryViewModel(tag)).ToList(), shape.Features);
					// Clamped to at least 1 so that the division in CalculateDimensions never
					// divides by zero.
					int columnCount = Math.Max(1, _shapesExtension.GetPreviewColumnsCount(shape.PreviewPath));
					(int width, int height) = GetPreviewSizeAdjusted(shape.PreviewPath, columnCount);
					PuShapeImageViewModel shapePuImageViewModel = new PuShapeImageViewModel(puLibraryItemResourceShape, width, height, columnCount);
					puShapeViewModels.Add(shapePuImageViewModel);
				}
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
				_notificationManager.AddNotification(new Notification(string.Format(Translations.NOTIFICATION_TEXT_AN_ERROR_OCCURED_WHILE_LOADING_X_SHAPES_COLLECTION, _shapesExtension.Name), Translations.NOTIFICATION_TITLE_AN_ERROR_OCCURED_WHILE_LOADING_X_SHAPES_COLLECTION, NotificationType.Error), true);
			}

			return puShapeViewModels;
		}

		public bool TryInsertShape(PuLibraryItemResource puLibraryItemResource)
		{
			try
			{
				// Any exception from the inserter is logged and reported as false.
				return _officeInserter.InsertLibraryShape(puLibraryItemResource, _shapesExtension.GetType().Assembly);
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
				return false;
			}
		}

		private (int, int) GetPreviewSizeAdjusted(string previewPath, int columnsCount)
		{
			try
			{
				using (var stream = GetAssembly.UnStreamAsMemoryStream(ResourceHelper.NormalizeResourcePath(previewPath)))
				using (var image = Image.FromStream(stream))
				{
					return CalculateDimensions(image, columnsCount);
				}
			}
			catch (Exception)
			{
				LogHelper.Error($"Unable to load preview image from '{previewPath}'");
				return (int.MinValue, int.MinValue);
			}
		}

		/// <summary>
		/// Integer division gives the width of one column. A tile is wide only when that column is
		/// both wider than 1.6 times the image height and wider than 320. Example: a 1200x300 image
		/// with 2 columns gives a column width of 600, which is more than 480 and more than 320, so
		/// the result is (328, 160).
		/// </summary>
		private static (int, int) CalculateDimensions(Image image, int columnsCount)
		{
			int columnWidth = image.Width / columnsCount;
			if (columnWidth > GOLDEN_RATIO * image.Height && columnWidth > 2 * STANDARD_WIDTH)
			{
				return (EXTRA_WIDE_WIDTH, STANDARD_HEIGHT);
			}

			//else use the standard width
			return (STANDARD_WIDTH, STANDARD_HEIGHT);
		}

		/// <summary>
		/// Returns 1 for an empty path or when no image matches the preview path. The Cast assumes
		/// every entry in AllImages is a PuShapeImageViewModel.
		/// </summary>
		public int GetDynamicShapeColumnsCount(string imagePath)
		{
			if (string.IsNullOrEmpty(imagePath))
			{
				return 1;
			}

			PuShapeImageViewModel vm = AllImages.Cast<PuShapeImageViewModel>().FirstOrDefault(i => i.PuLibraryItemResource.PreviewFilePath == imagePath);
			if (vm == null)
			{
				return 1;
			}

			return vm.ColumnsCount;
		}
	}

	/// <summary>
	/// Stores the preview column count, so a tile can be sized or split without reading the image
	/// again.
	/// </summary>
	internal class PuShapeImageViewModel : PuImageViewModel
	{
		public int ColumnsCount { get; }

		public PuShapeImageViewModel(PuLibraryItemResource puLibraryItemResource, int width, int height, int columnsCount) : base(puLibraryItemResource, width, height)
		{
			ColumnsCount = columnsCount;
		}
	}
}
