/*
 * Word-side OfficeInserter that the library views use to put content into the active document.
 * Pictures and icons go in through DocumentHelper.AddPicture, sized to a box, moved to the
 * top-left and selected. Maps and charts come from a PowerPoint file embedded in an assembly: the
 * file is written out, opened in a PowerPoint instance, the named shape is copied, and the
 * clipboard is pasted into Word's selection. A map then gets a title box and a storage shape
 * grouped with it and is registered with the map service. Usage is counted with feature-usage
 * keys, and most failures are logged or shown as notifications instead of thrown.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Interop.Word;
using ZaltaVan.Model;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.Office;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.Views.Library;
using CalreNix.Views.Library;
using CalreNix.Model.Actions;
using CalreNix.Model.COM;
using CalreNix.Model.Helpers;
using CalreNix.Model.Interfaces.Services;
using CalreNix.Model.Library;
using CalreNix.Model.Managers;
using PuCommon.Model;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.IO;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaltaVan.Model.Images;

namespace CalreNix.ViewModels.Library
{
	class PuWordInserter : OfficeInserter, IWordInserter
	{
		/// <summary>
		/// Built-in Office control id run through ExecuteMso to open Word's own
		/// insert-picture-from-file dialog.
		/// </summary>
		private const string PICTURE_INSERT_FROM_FILE = "PictureInsertFromFile";

		private readonly IPuServiceProvider _serviceProvider;
		private readonly IMessenger _messenger;

		/// <summary>
		/// The base class gets the color, settings, notification and version services from the
		/// provider; the provider itself is kept for the map, undo and view lookups made later.
		/// </summary>
		public PuWordInserter(IPuServiceProvider serviceProvider)
			: base(serviceProvider.GetService<PuOfficeComWrapper.Office.IOfficeColorManager>(), serviceProvider.GetService<ZaltaVan.Model.UserSettings.IUserSettingsManagerPu>(),
				serviceProvider.GetService<INotificationManager>(), serviceProvider.GetService<ZaltaVan.Model.Versions.Office.IOfficeVersionManager>())
		{
			_serviceProvider = serviceProvider;
			_messenger = serviceProvider.GetService<IMessenger>();
		}

		public override bool IsWord => true;

		public override bool IsExcel => false;

		public override bool IsPowerPoint => false;

		public override LibraryType DefaultLibrary => LibraryType.WordTemplates;

		public override bool CanInsertExcelTemplates => false;

		public override bool CanInsertWordTemplates => true;

		public override bool CanInsertTemplates => false;

		public override bool CanInsertCharts => true;

		public override bool CanInsertTombstones => false;

		/// <summary>
		/// Each read creates a new view instance.
		/// </summary>
		public override LibraryUserControl TemplatesLibraryUserControl => new InsertWordTemplatesView(_serviceProvider);

		public override void OpenLibraryPane(LibraryType libraryType)
		{
			// Passing true shows the library pane, opened on the requested library.
			ActionsWord.ToggleLibraryPane(true, libraryType, _serviceProvider);
		}

		public override void InsertPictureFromComputer()
		{
			try
			{
				// Usage is recorded only when ExecuteMso returns without throwing; an exception is
				// logged and swallowed.
				ConstantsWord.Instance.Application.CommandBars.ExecuteMso(PICTURE_INSERT_FROM_FILE);
				FeatureUsageHelper.Update("WORD.LIBRARY.LOCAL_PICTURES.INSERT");
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
			}
		}

		public override void InsertPictureFromBing()
		{
			try
			{
				// Same pattern as the local-picture command, using a different built-in dialog id.
				ConstantsWord.Instance.Application.CommandBars.ExecuteMso("ClipArtInsertDialog");
				FeatureUsageHelper.Update("WORD.LIBRARY.BING_PICTURES.INSERT");
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
			}
		}

		public override bool InsertMap(PuLibraryItemResource puImage, Assembly assembly)
		{
			// The work runs under a progress display, and the method reports true even when
			// InsertMapImpl stops early without inserting anything.
			ProgressManager.Start(Translations.INSERTING_MAP, () => InsertMapImpl(puImage, assembly));
			return true;
		}

		private void InsertMapImpl(PuLibraryItemResource puImage, Assembly assembly)
		{
			// Both conditions are needed: areas must have been read from the PowerPoint shape, and
			// the paste must leave one group shape to build on. If either fails, nothing more is
			// added or registered.
			var areas = InsertPptMapShape(puImage, assembly);
			if (areas == null || !ContextualShapesManager.Instance.HasOneGroupShape(out var shape))
			{
				return;
			}

			// The out titleShape is the final group that holds title, storage shape and map, and
			// it is what the map service stores.
			var mapsGroup = CreateMapTitleShape(shape, puImage.Description, _serviceProvider.GetService<IVersionManager>(), out var titleShape);

			var mapService = _serviceProvider.GetService<IMapService>();
			mapService.StoreNewMap(new WordShape(titleShape, _serviceProvider.GetService<IOfficeUndoService>()), mapsGroup, areas);
			// After the map is stored, the design editor is opened and the user is told how to
			// return to it.
			mapService.EditMapDesign();
			ZaltaVan.Model.Notifications.NotificationManager.AddNotification(new ZaltaVan.Model.Notifications.LeftPositionNotification(
				string.Format(Translations.NOTIFICATION_TEXT_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT, puImage.Description),
				Translations.NOTIFICATION_TITLE_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT, ZaltaVan.Model.Enums.NotificationType.Information, 7));
			// Temp cleanup and usage counting happen only on this fully successful path.
			ApplicationPaths.CleanTempFolder();
			FeatureUsageHelper.Update("WORD.LIBRARY.MAPS.INSERT");
		}

		/// <summary>
		/// Puts a 50-point-high title box where the map's top-left was, at the map's width, and
		/// moves the map down by 50. For example, a map at left 100, top 200 gets its title at
		/// (100, 200) and ends at (100, 250). Select(true) replaces the selection and Select(false)
		/// extends it, so title, storage shape and map end up selected together and are grouped.
		/// </summary>
		private static MapsGroup CreateMapTitleShape(Microsoft.Office.Interop.Word.Shape mapShape, string mapDescription, IVersionManager versionManager, out Microsoft.Office.Interop.Word.Shape mapGroupShape)
		{
			var itemLeft = mapShape.Left;
			var itemTop = mapShape.Top;

			/// Shape for the Text Box
            var titleShape = DocumentHelper.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, itemLeft, itemTop, mapShape.Width, 50);

			// No fill or outline, so only the centred title text shows.
			titleShape.Fill.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
			titleShape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

			titleShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;

			titleShape.TextFrame.TextRange.Font.Size = 15;
			// Word's integer convention uses -1 for true.
			titleShape.TextFrame.TextRange.Font.Bold = -1;

			titleShape.TextFrame.TextRange.Text = mapDescription;
			titleShape.TextFrame.TextRange.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
			titleShape.Name = "POWER_USER_DATA_MAP_TITLE";

			mapShape.Left = itemLeft;
			mapShape.Top = itemTop + 50;
			object select = true;
			titleShape.Select(ref select);

			CreateStorageShape(mapShape);

			select = false;
			mapShape.Select(ref select);

			// The group model gets a range name, the current version and a fixed light-grey
			// gradient.
			var us = new MapsGroup(versionManager, PuMapHelper.GetRangeName(), PuCommon.Model.Helpers.VersionManager.CurrentVersion);
			us.GradientColor = "#D9D9D9";
			us.IsGradientColor = true;
			// Groups whatever the active window has selected, so the three Select calls above must
			// come first and in this order.
			mapGroupShape = ConstantsWord.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
			mapGroupShape.Name = "POWER_USER_DATA_MAP";

			select = true;
			mapGroupShape.Select(ref select);
			// Locked after grouping, so later resizing of the map keeps its proportions.
			mapGroupShape.LockAspectRatio = Microsoft.Office.Core.MsoTriState.msoTrue;

			return us;
		}

		private static void CreateStorageShape(Microsoft.Office.Interop.Word.Shape mapShape)
		{
			// A zero-size rectangle at the map's new top-left; Select(false) adds it to the
			// selection so it joins the group.
			var storageShape = DocumentHelper.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, mapShape.Left, mapShape.Top, 0, 0);
			storageShape.Name = "POWER_USER_DATA_MAP_STORAGE";

			object select = false;
			storageShape.Select(ref select);
		}

		public override bool InsertChart(PuLibraryItemResource puImage, Assembly assembly)
		{
			ProgressManager.Start(Translations.INSERTING_CHART, () =>
			{
				InsertPptChartShape(puImage, assembly);
				FeatureUsageHelper.Update("WORD.LIBRARY.CHARTS.INSERT");
			});

			return true;
		}

		protected List<PuMapArea> InsertPptMapShape(PuLibraryItemResource puImage, Assembly assembly)
		{
			// Declared outside the try so the finally block can close them even on an early return
			// or an exception.
			IApplicationPpt pptApp = null;
			IPresentationPpt presentation = null;
			List<PuMapArea> areas;
			try
			{
				// Shape is null when it is not found in the presentation; the user has been told,
				// and nothing is pasted.
				var shape = GetPptShape(out pptApp, out presentation, puImage, assembly);
				if (shape == null)
				{
					return null;
				}
				// The areas are read while the PowerPoint shape is still alive, before it is
				// released; the paste then takes the copy from the clipboard.
				shape.Copy();
				areas = GetAreasWithPptShape(shape, true);
				ComHelpers.ReleaseComObject(shape);
				InsertBasedOnClipboard();
			}
			finally
			{
				// Always closes the opened presentation, but quits PowerPoint only when no
				// presentation is left open, so an instance still holding other presentations
				// keeps running.
				presentation?.Close();
				if (pptApp != null && pptApp.PresentationsCount == 0)
				{
					pptApp.Quit();
				}
			}
			return areas;
		}

		protected void InsertPptChartShape(PuLibraryItemResource puImage, Assembly assembly)
		{
			IApplicationPpt pptApp = null;
			IPresentationPpt presentation = null;
			try
			{
				// Same flow as the map insert, without reading map areas.
				var shape = GetPptShape(out pptApp, out presentation, puImage, assembly);
				if (shape == null)
				{
					return;
				}
				shape.Copy();
				ComHelpers.ReleaseComObject(shape);
				InsertBasedOnClipboard();
			}
			finally
			{
				presentation?.Close();
				if (pptApp != null && pptApp.PresentationsCount == 0)
				{
					pptApp.Quit();
				}
			}
		}

		protected Microsoft.Office.Interop.PowerPoint.Shape GetPptShape(out IApplicationPpt pptApp, out IPresentationPpt presentation, PuLibraryItemResource puImage, Assembly assembly)
		{
			// The embedded resource name is built from the item's namespace, content folder and
			// file name, with a .pptx extension.
			var pptname = $"{puImage.ExtensionNamespace}.{puImage.ContentFolderAddIn}{puImage.FileNameWithoutExtension}.pptx";

			// The instance is obtained inside an OfficeWithNoAddInManager scope, which is disposed
			// as soon as the call returns.
			using (new ZaltaVan.Model.Office.OfficeWithNoAddInManager(OfficeApplication.PowerPoint))
			{
				pptApp = OfficeApplicationHandlerFactory.GetOrCreateApplicationPpt();
			}

			// The resource is written out as a file, and its returned path is the one opened.
			var newpptname = EmbeddedResourceHelper.UnStreamAsFile(assembly, pptname, "");

			presentation = pptApp.OpenPresentation(newpptname, true, false, false);
			// The shape is looked up by the item's file name. On a miss an error notification is
			// shown and null returned, but both out values are already set, so the caller's
			// finally still closes them.
			var shape = GetShape(presentation, puImage.FileNameWithoutExtension);
			if (shape == null)
			{
				NotificationManager.AddNotification(new ZaltaVan.Model.Notifications.Notification(
					Translations.NOTIFICATION_TEXT_COULDN_T_FIND_THE_CHOSEN_ELEMENT_FOR_INSERTION,
					Translations.NOTIFICATION_TITLE_COULDN_T_FIND_THE_CHOSEN_ELEMENT_FOR_INSERTION, ZaltaVan.Model.Enums.NotificationType.Error, 7));
				return null;
			}
			return shape;
		}

		public override bool InsertExtensionPuDesignIcon(PuLibraryItemResource puImage, IPuLibraryExtension libraryExtension)
		{
			// Usage is counted only when the base implementation reports an insert.
			var inserted = base.InsertPuDesignIconImpl(puImage, libraryExtension);
			if (inserted)
			{
				FeatureUsageHelper.Update("WORD.LIBRARY.ICONS.EXTENSION.INSERT");
			}
			return inserted;
		}

		/// <summary>
		/// The shape of that name on the presentation's slides; null when none has it.
		/// </summary>
		private static Microsoft.Office.Interop.PowerPoint.Shape GetShape(IPresentationPpt presentation, string shapeName)
		{
			// Slides and shapes are scanned in order and the first match wins, so later shapes
			// with the same name are never returned.
			foreach (Microsoft.Office.Interop.PowerPoint.Slide slide in presentation.Slides)
			{
				foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in slide.Shapes)
				{
					if (shape.Name == shapeName) return shape;
				}
			}
			return null;
		}

		#region Paste

		/// <summary>
		/// Both paste modes do the same thing: paste the clipboard into Word's current selection.
		/// </summary>
		protected override void InsertAsDestinationTheme()
		{
			((Microsoft.Office.Interop.Word.Selection)ConstantsWord.Instance.Application.Selection).Paste();
		}

		protected override void InsertWithSourceFormatting()
		{
			InsertAsDestinationTheme();
		}

		/// <summary>
		/// The map service reads the areas from the PowerPoint shape it is given.
		/// </summary>
		private List<PuMapArea> GetAreasWithPptShape(Microsoft.Office.Interop.PowerPoint.Shape shapeToCopy, bool randomizeValue)
		{
			var mapService = _serviceProvider.GetService<IMapService>();
			return mapService.GetAreasWithPptShape(shapeToCopy, true);
		}

		#endregion

		#region images

		public override bool InsertPexelsImage(PuLibraryItemResource puImage, ZaltaVan.ViewModels.Library.Pictures.Pexels.PexelPhotoFormat format)
		{
			// Images from these sources use factor 1, and usage is counted only after a successful
			// insert.
			if (Insert(puImage, 1))
			{
				FeatureUsageHelper.Update("WORD.LIBRARY.PEXELS_IMAGES.INSERT");
				return true;
			}
			return false;
		}

		public override bool InsertUnsplashImage(PuLibraryItemResource puImage, ZaltaVan.ViewModels.Library.Pictures.Unsplash.PuUnsplashPhotoFormat format)
		{
			if (Insert(puImage, 1))
			{
				FeatureUsageHelper.Update("WORD.LIBRARY.UNSPLASH_IMAGES.INSERT");
				return true;
			}
			return false;
		}

		public override bool InsertFreepikImage(PuLibraryItemResource puImage)
		{
			if (Insert(puImage, 1))
			{
				FeatureUsageHelper.Update("WORD.LIBRARY.FREEPIK_IMAGES.INSERT");
				return true;
			}
			return false;
		}

		public override bool InsertPicture(PuLibraryItemResource puImage, float insertFactor)
		{
			// Here usage is recorded before inserting, so it counts even when Insert fails and
			// returns false.
			FeatureUsageHelper.Update("WORD.LIBRARY.EXTENSION_PICTURES.INSERT");
			return Insert(puImage, insertFactor);
		}

		public override bool InsertExtensionIcon(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
		{
			FeatureUsageHelper.Update("WORD.LIBRARY.ICONS.EXTENSION.INSERT");
			return InsertIcon(puImage, insertFactor);
		}

		public override bool InsertLocalSharedFolderIcon(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
		{
			FeatureUsageHelper.Update("WORD.LIBRARY.ICONS.SHARED_FOLDER.INSERT");
			return InsertIcon(puImage, insertFactor);
		}

		public override bool InsertLocalConfiguredIcon(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
		{
			FeatureUsageHelper.Update("WORD.LIBRARY.ICONS.CONFIGURED.INSERT");
			return InsertIcon(puImage, insertFactor);
		}

		public override bool InsertLogoDevLogo(PuLibraryItemResource puImage, bool canRecolorIcons, float insertFactor)
		{
			FeatureUsageHelper.Update("WORD.LIBRARY.LOGO_DEV_LOGOS.INSERT");
			return InsertIcon(puImage, insertFactor);
		}

		public override bool InsertLocalPicture(PuLibraryItemResource puImage, float insertFactor)
		{
			FeatureUsageHelper.Update("WORD.LIBRARY.LOCAL_PICTURES.INSERT");
			return Insert(puImage, insertFactor);
		}

		/// <summary>
		/// The picture is added at its own size (-1, -1) and then resized. The 60×60 PuSize is
		/// given the shape's natural size through SetPreviewSize, and its resulting Width and
		/// Height times insertFactor become the shape's size. For example, if it stays 60 by 60,
		/// factor 1.5 gives 90 by 90.
		/// </summary>
		private static bool InsertIcon(PuLibraryItemResource puImage, float insertFactor)
		{
			try
			{
				var previewSize = new PuSize(60, 60);
				var shape = DocumentHelper.AddPicture(puImage.FilePath, Microsoft.Office.Core.MsoTriState.msoFalse,
					Microsoft.Office.Core.MsoTriState.msoTrue, 0, 0, -1, -1);
				shape.Left = 0;
				shape.Top = 0;
				previewSize.SetPreviewSize(shape.Width, shape.Height);
				shape.Width = previewSize.Width * insertFactor;
				shape.Height = previewSize.Height * insertFactor;
				// Tags the shape through its alternative text with a fixed key and value.
				shape.SetAlternativeTextKeyValue("POWER_USER_SHAPE_ICON", "POWER_USER_SHAPE_ICON_STYLE_1");
				// The ratio is locked only after both dimensions are set, so setting Width first
				// does not rescale Height.
				shape.LockAspectRatio = Microsoft.Office.Core.MsoTriState.msoTrue;
				object select = true;
				shape.Select(ref select);
				return true;
			}
			catch (Exception ex)
			{
				// Errors become a user notification and the method reports false instead of
				// throwing.
				ZaltaVan.Model.Notifications.NotificationManager.AddErrorNotification(ex);
				return false;
			}
		}

		private static bool Insert(PuLibraryItemResource puImage, float insertFactor)
		{
			try
			{
				var img = Helper.LoadImageFromPath(puImage.FilePath);
				// The box is the page width minus the left margin by the page height minus the top
				// margin, each value truncated to int. For example, a 612×792 page with 72-point
				// margins gives a box of 540 by 720.
				var previewSize = new PuSize((int)ConstantsWord.Instance.Application.ActiveDocument.PageSetup.PageWidth - (int)ConstantsWord.Instance.Application.ActiveDocument.PageSetup.LeftMargin,
					(int)ConstantsWord.Instance.Application.ActiveDocument.PageSetup.PageHeight - (int)ConstantsWord.Instance.Application.ActiveDocument.PageSetup.TopMargin);
				// The loaded image's size is given to the box, and the box's resulting size times
				// insertFactor is passed to AddPicture.
				previewSize.SetPreviewSize(img.Width, img.Height);
				var shape = DocumentHelper.AddPicture(puImage.FilePath, Microsoft.Office.Core.MsoTriState.msoFalse,
					Microsoft.Office.Core.MsoTriState.msoTrue, 0, 0, previewSize.Width * insertFactor, previewSize.Height * insertFactor);
				// Set after the picture is added, so every inserted picture lands at the top-left.
				shape.Left = 0;
				shape.Top = 0;
				shape.LockAspectRatio = Microsoft.Office.Core.MsoTriState.msoTrue;
				object select = true;
				shape.Select(ref select);
				return true;
			}
			catch (Exception ex)
			{
				ZaltaVan.Model.Notifications.NotificationManager.AddErrorNotification(ex);
				return false;
			}
		}
		#endregion

		#region File

		/// <summary>
		/// Word reports success without saving anything.
		/// </summary>
		public override bool TrySaveOfficeFile()
		{
			return true;
		}

		public void OpenTemplate(string templateFilePath, bool isPowerUserExtension)
		{
			// Opens the template through the Word wrapper with both flags true.
			ConstantsWord.Instance.Application.OpenDocument(templateFilePath, true, true);
		}

		#endregion
		/// <summary>
		/// Word adds no extra format categories, so both lookups return new empty lists.
		/// </summary>
		public override List<ZaltaVan.ViewModels.Library.Pictures.Pexels.PexelsPhotoFormatCategory> GetSpecificPexelsPicturesFormat()
		{
			return new List<ZaltaVan.ViewModels.Library.Pictures.Pexels.PexelsPhotoFormatCategory>();
		}

		public override List<ZaltaVan.ViewModels.Library.Pictures.Unsplash.UnsplashPhotoFormatCategory> GetSpecificUnsplashPicturesFormat()
		{
			return new List<ZaltaVan.ViewModels.Library.Pictures.Unsplash.UnsplashPhotoFormatCategory>();
		}
	}
}
