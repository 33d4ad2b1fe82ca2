/*
 * Inserts library content (pictures, icons, logos, maps and charts) into the active Word document
 * and records each kind of insertion with FeatureUsageManager. Map and chart insertion run inside
 * ProgressManager.Start. A map is first placed by the inherited map routine, which returns its
 * areas. A title rectangle and a zero-size storage rectangle are then added and grouped with the
 * map through Word's selection, and the group and areas are handed to IMapService. Pictures and
 * icons are sized from a PuSize box. Their failures become error notifications and a false result,
 * while failures in the ribbon-command inserts are only logged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Model.Maps;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.Views.Library;
using PuCommon.Model;
using PuCommon.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Properties;
using CalreNix.Model;
using CalreNix.Model.Helpers;
using CalreNix.Model.Helpers.Extensions;
using CalreNix.Model.Interfaces.Services;
using CalreNix.Model.Managers;
using CalreNix.Views.Library;

namespace CalreNix.ViewModels.Library
{
	/// <summary>
	/// Word variant of the library inserter. The flags allow Word templates and charts but not
	/// Excel templates, generic templates or tombstones.
	/// </summary>
	class PuWordInserter : OfficeInserter, IOfficeInserter
	{
		private readonly IPuServiceProvider _serviceProvider;
		/// <summary>
		/// Built-in Office control id passed to ExecuteMso, which opens Word's own
		/// insert-picture-from-file dialog.
		/// </summary>
		private const string PICTURE_INSERT_FROM_FILE = "PictureInsertFromFile";

		public PuWordInserter(IPuServiceProvider serviceProvider)
		{
			_serviceProvider = serviceProvider;
			CurrentLibrary = ZaltaVan.Model.Library.LibraryType.LibraryWord;
		}

		public override bool IsWord => true;

		public override bool IsExcel => false;

		public override bool IsPowerPoint => false;

		public override bool CanInsertExcelTemplates => false;

		public override bool CanInsertWordTemplates => true;

		public override bool CanInsertTemplates => false;
		public override bool CanInsertCharts => true;

		public override bool CanInsertTombstones => false;

		public override LibraryUserControl TemplatesLibraryUserControl => new InsertWordTemplatesView();

		public override void OpenLibraryPane(ZaltaVan.Model.Library.LibraryType libraryType)
		{
			ActionsWord.ToggleLibraryPane(true, libraryType, _serviceProvider);
		}

		public override void InsertPictureFromComputer()
		{
			try
			{
				// Usage is recorded only when ExecuteMso returns without throwing, because the
				// exception skips the next line.
				ConstantsWord.Instance.Application.CommandBars.ExecuteMso(PICTURE_INSERT_FROM_FILE);
				FeatureUsageManager.Update("WORD.LIBRARY.LOCAL_PICTURES.INSERT");
			}
			catch (Exception exception)
			{
				LogHelper.Error(exception);
			}
		}

		public override void InsertPictureFromBing()
		{
			try
			{
				ConstantsWord.Instance.Application.CommandBars.ExecuteMso("ClipArtInsertDialog");
				FeatureUsageManager.Update("WORD.LIBRARY.BING_PICTURES.INSERT");
			}
			catch (Exception exception)
			{
				LogHelper.Error(exception);
			}
		}

		public override bool InsertMap(PuImage puImage, Assembly assembly)
		{
			// The true result does not depend on whether InsertMapImpl succeeds. The work runs
			// inside ProgressManager.Start, and this method reports true once Start returns.
			ProgressManager.Start(Translations.INSERTING_MAP, () => InsertMapImpl(puImage, assembly));
			return true;
		}

		private void InsertMapImpl(PuImage puImage, Assembly assembly)
		{
			List<PuMapArea> areas = InsertPptMapShape(puImage, assembly);

			// Unless the selection after insertion is exactly one group shape, nothing more
			// happens. No title, storage shape, stored map, notification or usage record is made.
			if (!ContextualShapesManager.Instance.HasOneGroupShape(out var mapShape)) return;

			var mapsGroup = CreateMapTitleShape(mapShape, puImage.Description, out var mapGroupShape);

			var mapService = _serviceProvider.GetService<IMapService>();
			// The service receives the Word group that holds the title, storage and map shapes,
			// together with the MapsGroup model and the areas. The design editor is opened only
			// after the map has been stored.
			mapService.StoreNewMap(new WordShape(mapGroupShape), mapsGroup, areas);
			mapService.EditMapDesign();
			NotificationManager.AddNotification(new LeftPositionNotification(
				string.Format(Translations.NOTIFICATION_TEXT_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT, puImage.Description),
				Translations.NOTIFICATION_TITLE_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT,
				PuCommon.Model.Enums.NotificationType.Information,
				7));

			ZaltaVan.Model.Helpers.OfficeGlobals.Instance.PuOfficeApplication.AfterTempFolderUsed();
			FeatureUsageManager.Update("WORD.LIBRARY.MAPS.INSERT");
		}

		/// <summary>
		/// Puts a borderless title box, 50 points tall, where the map's top-left corner was and
		/// moves the map down by 50 so the title sits above it. For example, a map at Left 100, Top
		/// 200, Width 300 gets a 300x50 title at (100, 200) and moves to Top 250.
		/// </summary>
		private static MapsGroup CreateMapTitleShape(Microsoft.Office.Interop.Word.Shape mapShape, string mapDescription, out Microsoft.Office.Interop.Word.Shape mapGroupShape)
		{
			//move down the original shape

			var left = mapShape.Left;
			var top = mapShape.Top;

			var shape = DocumentManager.Instance.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, left, top, mapShape.Width, 50);
			shape.Fill.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			shape.TextFrame.TextRange.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
			shape.TextFrame.TextRange.Font.Size = 15;
			// Word reports true as -1 for boolean font properties, so this turns bold on.
			shape.TextFrame.TextRange.Font.Bold = -1;
			shape.TextFrame.TextRange.Text = mapDescription;
			shape.TextFrame.TextRange.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
			shape.Name = "ZALTAVAN_DATA_MAP_TITLE";

			mapShape.Left = left;
			mapShape.Top = top + 50;

			//group the map with the shape
			shape.Select(true);
			CreateStorageShape(mapShape);
			mapShape.Select(false);


			// The model is only built here. It is stored by the caller together with the group
			// shape.
			MapsGroup model = new MapsGroup(PuMapHelper.GetRangeName())
			{
				GradientColor = "#D9D9D9",
				IsGrandientColor = true
			};

			mapGroupShape = ConstantsWord.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
			mapGroupShape.Name = "ZALTAVAN_DATA_MAP";
			mapGroupShape.Select(true);
			// Locking the aspect ratio keeps the title and map in proportion when the group is
			// resized.
			mapGroupShape.LockAspectRatio = MsoTriState.msoTrue;

			return model;
		}

		private static void CreateStorageShape(Microsoft.Office.Interop.Word.Shape mapShape)
		{
			// Placed at the map's position after the move, so at the original top plus 50. It has
			// zero size, so it takes no visible space in the group.
			var storageShape = DocumentManager.Instance.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, mapShape.Left, mapShape.Top, 0, 0);
			storageShape.Name = "ZALTAVAN_DATA_MAP_STORAGE";
			storageShape.Select(false);
		}

		public override bool InsertChart(PuImage puImage, Assembly assembly)
		{
			ProgressManager.Start(Translations.INSERTING_CHART, () =>
			{
				InsertPptChartShape(puImage, assembly);
				// The chart usage is recorded inside the progress action, after the inherited
				// chart routine has returned.
				FeatureUsageManager.Update("WORD.LIBRARY.CHARTS.INSERT");
			});
			return true;
		}

		public override bool InsertExtensionPuDesignIcon(PuImage puImage, IPuLibraryExtension libraryExtension)
		{
			// Usage is recorded before the insert, so it is counted even when the insert then
			// fails.
			FeatureUsageManager.Update("WORD.LIBRARY.ICONS.EXTENSION.INSERT");
			return InsertPuDesignIconImpl(puImage, libraryExtension);
		}

		protected override void InsertAsDestinationTheme()
		{
			dynamic selection = ConstantsWord.Instance.Application.Selection;
			// Pastes whatever is on the clipboard at the current Word selection.
			selection.Paste();
		}

		protected override void InsertWithSourceFormatting()
		{
			// Word has no separate source-formatting path here, so both paste modes behave the
			// same.
			InsertAsDestinationTheme();
		}

		protected override List<PuMapArea> GetAreasWithPptShape(Shape shapeToCopy, bool randomizeValue)
		{
			var mapService = _serviceProvider.GetService<IMapService>();
			// The randomizeValue argument is not used. The service is always asked with true.
			return mapService.GetAreasWithPptShape(shapeToCopy, true);
		}

		public override bool InsertPexelsImage(PuImage puImage, PexelPhotoFormat format)
		{
			FeatureUsageManager.Update("WORD.LIBRARY.PEXELS_IMAGES.INSERT");
			// The requested Pexels format is not used. The image is inserted at factor 1.
			return Insert(puImage, 1f);
		}

		public override bool InsertPicture(PuImage puImage, float insertFactor)
		{
			FeatureUsageManager.Update("WORD.LIBRARY.EXTENSION_PICTURES.INSERT");
			return Insert(puImage, insertFactor);
		}

		public override bool InsertExtensionIcon(PuImage puImage, bool canRecolorIcons, float insertFactor)
		{
			FeatureUsageManager.Update("WORD.LIBRARY.ICONS.EXTENSION.INSERT");
			return InsertIcon(puImage, insertFactor);
		}

		public override bool InsertLocalSharedFolderIcon(PuImage puImage, bool canRecolorIcons, float insertFactor)
		{
			FeatureUsageManager.Update("WORD.LIBRARY.ICONS.SHARED_FOLDER.INSERT");
			return InsertIcon(puImage, insertFactor);
		}

		public override bool InsertLocalConfiguredIcon(PuImage puImage, bool canRecolorIcons, float insertFactor)
		{
			FeatureUsageManager.Update("WORD.LIBRARY.ICONS.CONFIGURED.INSERT");
			return InsertIcon(puImage, insertFactor);
		}

		public override bool InsertClearbitLogo(PuImage puImage, bool canRecolorIcons, float insertFactor)
		{
			FeatureUsageManager.Update("WORD.LIBRARY.CLEARBIT_LOGOS.INSERT");
			return Insert(puImage, insertFactor);
		}

		public override bool InsertLocalPicture(PuImage puImage, float insertFactor)
		{
			FeatureUsageManager.Update("WORD.LIBRARY.LOCAL_PICTURES.INSERT");
			return Insert(puImage, insertFactor);
		}

		/// <summary>
		/// The icon is added at its natural size (-1, -1). SetPreviewSize then adjusts the 60x60
		/// box using that natural size, and the adjusted box scaled by insertFactor becomes the
		/// final size.
		/// </summary>
		private static bool InsertIcon(PuImage puImage, float insertFactor)
		{
			try
			{
				var originalSize = new PuSize(60, 60);

				//insert image
				Microsoft.Office.Interop.Word.Shape shape = DocumentManager.Instance.AddPicture(puImage.FilePath, MsoTriState.msoFalse, MsoTriState.msoTrue, 0, 0, -1, -1);
				shape.Left = 0;
				shape.Top = 0;

				originalSize.SetPreviewSize(shape.Width, shape.Height);
				shape.Width = originalSize.Width * insertFactor;
				shape.Height = originalSize.Height * insertFactor;

				//tag image
				shape.SetAlternativeTextKeyValue("ZALTAVAN_SHAPE_ICON", "ZALTAVAN_SHAPE_ICON_STYLE_1");

				shape.LockAspectRatio = MsoTriState.msoTrue;


				shape.Select(true);

				return true;
			}
			catch (Exception ex)
			{
				NotificationManager.AddErrorNotification(ex);
				return false;
			}
		}

		/// <summary>
		/// The box is the page width minus the left margin by the page height minus the top margin,
		/// with each value cast to int. For a 612x792 page with 72-point margins that gives
		/// 540x720. The image file is loaded only to read its pixel dimensions for SetPreviewSize.
		/// </summary>
		private static bool Insert(PuImage puImage, float insertFactor)
		{
			try
			{
				Image image = Helper.LoadImageFromPath(puImage.FilePath);
				var originalSize = new PuSize(
					(int)ConstantsWord.Instance.Application.ActiveDocument.PageSetup.PageWidth - (int)ConstantsWord.Instance.Application.ActiveDocument.PageSetup.LeftMargin,
					(int)ConstantsWord.Instance.Application.ActiveDocument.PageSetup.PageHeight - (int)ConstantsWord.Instance.Application.ActiveDocument.PageSetup.TopMargin);
				originalSize.SetPreviewSize(image.Width, image.Height);

				//insert image
				Microsoft.Office.Interop.Word.Shape shape = DocumentManager.Instance.AddPicture(puImage.FilePath, MsoTriState.msoFalse, MsoTriState.msoTrue, 0, 0, originalSize.Width * insertFactor, originalSize.Height * insertFactor);

				// AddPicture is called at (0, 0) as well, and the shape's position is set again
				// after insertion.
				shape.Left = 0;
				shape.Top = 0;

				shape.LockAspectRatio = MsoTriState.msoTrue;


				shape.Select(true);

				return true;
			}
			catch (Exception ex)
			{
				NotificationManager.AddErrorNotification(ex);
				return false;
			}
		}

		public override bool TrySaveOfficeFile()
		{
			//do nothing
			return true;
		}

		public override List<PexelsPhotoFormatCategory> GetSpecificPexelsPicturesFormat()
		{
			// Word adds no Pexels formats of its own, so the list is empty.
			return new List<PexelsPhotoFormatCategory>();
		}
	}
}
