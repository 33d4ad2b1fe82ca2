/*
 * Inserts library content into the active PowerPoint presentation and supplies the views that
 * browse each library. Embedded shapes, maps, charts and design icons are written from an assembly
 * resource to a file and opened as a separate presentation. A shape named after the item is found,
 * prepared, copied, and pasted onto the current slide, and the source presentation is then closed.
 * Templates go through a source-theme or destination-theme inserter chosen from a user setting.
 * Picture and icon requests go straight to the slide helper with the active slide. Most insert
 * methods record a feature-usage counter once they succeed.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using LeftPositionNotification = ZaltaVan.Model.Notifications.LeftPositionNotification;
using ColorHelper = ZaltaVan.Model.Helpers.ColorHelper;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Download;
using ZaltaVan.Model.Extensions.Services;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.SharedLibraries.Services;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.ViewModels.Library.Pictures.Unsplash;
using ZaltaVan.Views.Library;
using SydaRel.Model.Actions;
using SydaRel.Model.COM;
using SydaRel.Model.Inserter;
using SydaRel.Model.Library.Charts.Contextual;
using SydaRel.Model.Library.Maps;
using SydaRel.Model.Library.Shapes;
using SydaRel.Model.Library.Templates;
using SydaRel.Model.Library.Tombstones;
using SydaRel.Model.Helpers;
using SydaRel.Model.Languages;
using SydaRel.Model.Layouts;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.Library.Templates;
using SydaRel.Views.Library.Shapes;
using SydaRel.Views.Library.Templates;
using SydaRel.Views.Library.Tombstones;
using PuCommon.Model.Coloring;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using PuCommon.Model.Serialization;
using PuCommon.Model.Versions.Office.PU;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;
using PuOfficeComWrapper.Ppt.Factories;
using PuTranslations.Properties;
using PuCommon.Model.Pattern;
using ZaltaVan.Model.Interfaces.Services;
namespace SydaRel.ViewModels.Library
{
	internal partial class PuPptInserter : OfficeInserter, IPptInserter, IOfficeInserter
	{
		private readonly IPuServiceProvider _serviceProviderPpt;
		private readonly InsertMyTemplates _insertMyTemplates;
		private readonly IMessenger _messenger;
		private readonly IUserSettingsManagerPpt _userSettingsManagerPpt;
		private readonly IPptLanguageService _pptLanguageService;
		private readonly IOfficeUndoService _undoService;
		private readonly IOfficeColorManager _colorManager;
		private readonly IPptApplicationProvider _applicationProvider;
		private readonly ZaltaVan.Model.Interfaces.IVersionManager _versionManager;
		private readonly ISharedLibrariesService _sharedLibrariesService;
		private readonly IExtensionsService _extensionsService;
		private readonly IExtensionsLoaderService _extensionsLoaderService;
		private readonly INotificationManager _notificationManager;
		private readonly ILibraryShapeFactory _libraryShapeFactory;
		private readonly ISlideHelper _slideHelper;
		private readonly IShapeHelper _shapeHelper;
		private readonly ISlideInsertionHelper _slideInsertionHelper;
		private readonly IPresentationHelper _presentationHelper;

		/// <summary>
		/// Resolves every collaborator once from the provider. The base class gets the colour
		/// manager, the general user settings, the notification manager and the Office version
		/// manager.
		/// </summary>
		public PuPptInserter(IPuServiceProvider serviceProvider)
			: base(serviceProvider.GetService<IOfficeColorManager>(), serviceProvider.GetService<IUserSettingsManagerPu>(), serviceProvider.GetService<INotificationManager>(), serviceProvider.GetService<IOfficeVersionManager>())
		{
			_serviceProviderPpt = serviceProvider;
			// This one instance is shared by the templates view and SaveSlidesInMyTemplates, so
			// both work on the same saved-template store.
			_insertMyTemplates = new InsertMyTemplates(_serviceProviderPpt);
			_messenger = serviceProvider.GetService<IMessenger>();
			_userSettingsManagerPpt = _serviceProviderPpt.GetService<IUserSettingsManagerPpt>();
			_pptLanguageService = _serviceProviderPpt.GetService<IPptLanguageService>();
			_undoService = _serviceProviderPpt.GetService<IOfficeUndoService>();
			_colorManager = _serviceProviderPpt.GetService<IOfficeColorManager>();
			_applicationProvider = _serviceProviderPpt.GetService<IPptApplicationProvider>();
			_versionManager = _serviceProviderPpt.GetService<ZaltaVan.Model.Interfaces.IVersionManager>();
			_sharedLibrariesService = _serviceProviderPpt.GetService<ISharedLibrariesService>();
			_extensionsService = _serviceProviderPpt.GetService<IExtensionsService>();
			_extensionsLoaderService = _serviceProviderPpt.GetService<IExtensionsLoaderService>();
			_notificationManager = _serviceProviderPpt.GetService<INotificationManager>();
			_libraryShapeFactory = _serviceProviderPpt.GetService<ILibraryShapeFactory>();
			_slideHelper = _serviceProviderPpt.GetService<ISlideHelper>();
			_shapeHelper = _serviceProviderPpt.GetService<IShapeHelper>();
			_slideInsertionHelper = _serviceProviderPpt.GetService<ISlideInsertionHelper>();
			_presentationHelper = _serviceProviderPpt.GetService<IPresentationHelper>();
		}

		/// <summary>
		/// Word, Excel and PowerPoint flags identify the host; only IsPowerPoint is true here.
		/// </summary>
		public override bool IsWord
		{
			get
			{
				return false;
			}
		}

		public override bool IsExcel
		{
			get
			{
				return false;
			}
		}

		public override bool IsPowerPoint
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// The templates library opens by default because templates are the main content this
		/// inserter handles.
		/// </summary>
		public override LibraryType DefaultLibrary
		{
			get
			{
				return LibraryType.Templates;
			}
		}

		public override bool CanInsertExcelTemplates
		{
			get
			{
				return false;
			}
		}

		public override bool CanInsertWordTemplates
		{
			get
			{
				return false;
			}
		}

		public override bool CanInsertTemplates
		{
			get
			{
				return true;
			}
		}

		public override bool CanInsertShapes
		{
			get
			{
				// Evaluated on every read, so the shapes library turns on or off as shape
				// extensions become available or go away.
				return _extensionsService.GetExtensions<ExtensionsShapesProvider>().HasExtensions;
			}
		}

		public override bool CanInsertCharts
		{
			get
			{
				return true;
			}
		}

		public override bool CanInsertTombstones
		{
			get
			{
				// Also evaluated on every read; tombstones are available only while at least one
				// shared tombstone library is present.
				return _sharedLibrariesService.GetSharedLibraries<SharedTombstoneLibrariesProvider>().HasSharedLibraries;
			}
		}

		public override void OpenLibraryPane(LibraryType libraryType)
		{
			PptActions.ToggleLibraryPane(true, libraryType, _serviceProviderPpt);
		}

		public override bool TrySaveOfficeFile()
		{
			return _presentationHelper.TrySavePresentation();
		}

		public SaveSlidesInMyTemplatesStatus SaveSlidesInMyTemplates(IPptPresentation sourcePresentation, SlideRange slideRange)
		{
			return _insertMyTemplates.SaveSlidesInMyTemplates(sourcePresentation, slideRange);
		}

		public override LibraryUserControl TemplatesLibraryUserControl
		{
			get
			{
				// Each read builds a new view, so a caller should keep the returned control rather
				// than read the property again.
				return new InsertTemplatesView(_serviceProviderPpt, _insertMyTemplates, _messenger);
			}
		}

		public override LibraryUserControl ShapesLibraryUserControl
		{
			get
			{
				// Passes this inserter to the view, so the view can call back into it.
				return new InsertShapesView(this, _messenger, _serviceProviderPpt.GetService<IUserSettingsManagerPu>(), _extensionsLoaderService, _notificationManager);
			}
		}

		public override LibraryUserControl TombstonesLibraryUserControl
		{
			get
			{
				// Unlike the other views, most dependencies here are resolved again from the
				// provider rather than taken from the cached fields.
				return new InsertTombstonesView(_userSettingsManagerPpt, _messenger, _serviceProviderPpt.GetService<INotificationManager>(), _serviceProviderPpt.GetService<IPptApplicationProvider>().PptApplication, _serviceProviderPpt.GetService<IUserSettingsManagerPu>(), _serviceProviderPpt.GetService<IDownloadFilesService>(), _serviceProviderPpt.GetService<ISharedLibrariesService>(), _serviceProviderPpt.GetService<ISlideHelper>(), _serviceProviderPpt.GetService<IPresentationHelper>(), _serviceProviderPpt.GetService<ITombstonesInteropHelper>());
			}
		}

		public override void InsertPictureFromComputer()
		{
			try
			{
				// Runs the built-in insert-picture command. The counter below is updated only if
				// this call does not throw.
				ConstantsPpt.Instance.Application.CommandBars.ExecuteMso(PICTURE_INSERT_FROM_FILE_POWER_POINT);
				FeatureUsageHelper.Update("PPT.LIBRARY.LOCAL_PICTURES.INSERT", 1);
			}
			catch (Exception ex)
			{
				// Failures are logged and swallowed, so the caller never sees an exception from
				// opening the dialog.
				LogHelper.Error(ex);
			}
		}

		public override void InsertPictureFromBing()
		{
			try
			{
				// Same pattern as InsertPictureFromComputer, but runs the online picture dialog
				// command.
				ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("ClipArtInsertDialog");
				FeatureUsageHelper.Update("PPT.LIBRARY.BING_PICTURES.INSERT", 1);
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
			}
		}

		public override bool InsertLibraryShape(PuLibraryItemResource puLibraryItemResource, Assembly assembly)
		{
			Result<ILibraryShape> libraryShape = _libraryShapeFactory.GetLibraryShape(assembly, puLibraryItemResource);
			// Value is read only after IsSuccess, thanks to short-circuiting. A factory failure
			// and a failed Insert both return false with no counter update.
			if (!libraryShape.IsSuccess || !libraryShape.Value.Insert(PastePositionMode.OriginalPosition))
			{
				return false;
			}
			// The counter key comes from the shape itself, so each shape kind is counted under its
			// own key.
			FeatureUsageHelper.Update(libraryShape.Value.FeatureUsageKey, 1);
			return true;
		}

		public override bool InsertMap(PuLibraryItemResource puLibraryItemResource, Assembly assembly)
		{
			// The map is pasted centred on the slide. All later steps depend on that paste leaving
			// a single group shape for the slide helper to find.
			if (InsertShape(puLibraryItemResource, assembly, new PptMapInsertionPreparation(), ViewModels.Library.PastePositionMode.CenterOnSlide))
			{
				if (!_slideHelper.HasOneGroupShape(out Shape groupShape))
				{
					// When the helper finds no single group shape, the method returns false before
					// the title is added and before the temp folder is cleaned.
					return false;
				}
				// Builds the title and the grouping first, then opens the map design editor on the
				// grouped shape, which stays selected.
				CreateMapTitleShape(groupShape, puLibraryItemResource.Description);
				PptActions.EditMapDesign(_serviceProviderPpt);
				_notificationManager.AddNotification(new LeftPositionNotification(string.Format(Translations.NOTIFICATION_TEXT_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT, puLibraryItemResource.Description), Translations.NOTIFICATION_TITLE_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT, NotificationType.Success));
				// Temp files are removed only after the whole map sequence succeeds.
				ApplicationPaths.CleanTempFolder();
				FeatureUsageHelper.Update("PPT.LIBRARY.MAPS.INSERT", 1);
				return true;
			}
			return false;
		}

		public override bool InsertChart(PuLibraryItemResource puLibraryItemResource, Assembly assembly)
		{
			// The chart preparation receives the item's chart features and file name so it can
			// adjust the shape before it is copied.
			if (InsertShape(puLibraryItemResource, assembly, new PptChartInsertionPreparation(puLibraryItemResource.ExtensionChartFeatures, puLibraryItemResource.FileNameWithoutExtension), ViewModels.Library.PastePositionMode.CenterOnSlide))
			{
				ApplicationPaths.CleanTempFolder();
				FeatureUsageHelper.Update("PPT.LIBRARY.CHARTS.INSERT", 1);
				return true;
			}
			return false;
		}

		public void InsertTemplate(string pptTemplateFilePath, int slideIndex, int destinationSlideIndex, bool isPowerUserExtension, string templateId)
		{
			var iPptPresentation = ConstantsPpt.Instance.Application.ActivePresentation;
			// The language is read from the slide the user is on before the insert. The new slide
			// then gets that slide's language instead of the template's.
			MsoLanguageID language = _pptLanguageService.GetLanguage(ConstantsPpt.Instance.Application.ActiveWindow2.ActiveSlide);
			// Note the order of the arguments: the destination index is passed before the
			// template's own slide index.
			IPptSlide iPptSlide = GetTemplateInserter(iPptPresentation, isPowerUserExtension, templateId).InsertTemplate(pptTemplateFilePath, destinationSlideIndex, slideIndex);
			_slideInsertionHelper.SetSlideLanguage(iPptSlide, language);
			_slideInsertionHelper.SetCommercialSlideNotesOnTemplateIfNeeded(iPptSlide, isPowerUserExtension);
			((IViewSlide)iPptSlide).Select();
		}

		private void CreateMapTitleShape(Shape mapShape, string mapDescription)
		{
			// Left and top are captured first, and the map is later pinned back to this left and
			// moved down by the title height.
			float left = mapShape.Left;
			float top = mapShape.Top;
			// The title is a rectangle as wide as the map and 50 points tall. It is placed at the
			// map's top-left corner on the active slide.
			PptShape pptShape = _slideHelper.AddShape(new PptSlide(_applicationProvider.PptApplication.ActiveWindow2.ActiveSlide, _undoService, _colorManager), MsoAutoShapeType.msoShapeRectangle, left, top, mapShape.Width, 50f);
			pptShape.RemoveShapeEffects();
			pptShape.FillVisible = MsoTriState.msoFalse;
			pptShape.LineVisible = MsoTriState.msoFalse;
			pptShape.ParagraphFormatAlignment = PpParagraphAlignment.ppAlignCenter;
			pptShape.FontSize = 15f;
			pptShape.FontBold = MsoTriState.msoTrue;
			pptShape.Text = mapDescription;
			pptShape.FontColor = ColorHelper.BlackColor;
			pptShape.Name = "POWER_USER_DATA_MAP_TITLE";
			// Example: a map at left 100, top 80 and width 400 gets a title at (100, 80, 400×50),
			// and the map's top becomes 130, right under the title.
			mapShape.Left = left;
			mapShape.Top = top + 50f;
			// Selection order matters. The title replaces the selection, the storage shape and the
			// map are then added to it, and the three are grouped together.
			pptShape.Select(true);
			CreateStorageShape(mapShape);
			mapShape.Select(false);
			// Groups whatever the window selection holds at this point, which is the title, the
			// storage shape and the map.
			Shape shape = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Group();
			shape.Name = "POWER_USER_DATA_MAP";
			shape.Select(true);
			MapsGroup mapsGroup = new MapsGroup(_versionManager, PuMapHelper.GetRangeName(), _versionManager.CurrentVersion)
			{
				GradientColor = "#D9D9D9",
				IsGradientColor = true
			};
			// The group's alternative text carries the serialized map settings, including the grey
			// gradient. Other code can identify and restyle the map from this text.
			shape.AlternativeText = mapsGroup.Serialize();
			shape.LockAspectRatio = MsoTriState.msoTrue;
		}

		private void CreateStorageShape(Shape mapShape)
		{
			// A zero-size rectangle at the map's top-left, added to the existing selection so that
			// it ends up inside the map group.
			PptShape pptShape = _slideHelper.AddShape(new PptSlide(_applicationProvider.PptApplication.ActiveWindow2.ActiveSlide, _undoService, _colorManager), MsoAutoShapeType.msoShapeRectangle, mapShape.Left, mapShape.Top, 0f, 0f);
			pptShape.Name = "POWER_USER_DATA_MAP_STORAGE";
			pptShape.Select(false);
		}

		private bool InsertShape(PuLibraryItemResource puLibraryItemResource, Assembly assembly, IShapeInsertionPreparation insertionPreparation, PastePositionMode pastePosition)
		{
			// Clearing the selection first means the selection read after the paste holds the
			// pasted content.
			ConstantsPpt.Instance.Application.ActiveWindow.Selection.Unselect();
			// The content folder is joined with no separator, so it has to carry its own trailing
			// dot. Example: namespace "Ext", folder "Maps.", file "World" gives
			// "Ext.Maps.World.pptx".
			string embeddedFilePath = puLibraryItemResource.ExtensionNamespace + "." + puLibraryItemResource.ContentFolderAddIn + puLibraryItemResource.FileNameWithoutExtension + ".pptx";
			string unStreamedFileLocation = EmbeddedResourceHelper.UnStreamAsFile(assembly, embeddedFilePath);
			// Opens read-only when the Office version supports read-only operations.
			IPptPresentation iPptPresentation = _presentationHelper.Open(unStreamedFileLocation, base.OfficeVersionManager.SupportsReadOnlyOperations());
			InteropPresentationReader interopPresentationReader = new InteropPresentationReader(iPptPresentation);
			Shape shape = null;
			try
			{
				// The shape is looked up by the item's file name. When it is missing, a warning is
				// shown and false is returned, and the finally block still closes the source.
				if (!interopPresentationReader.TryFindShape(puLibraryItemResource.FileNameWithoutExtension, ref shape))
				{
					_notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_COULDN_T_FIND_THE_CHOSEN_ELEMENT_FOR_INSERTION, Translations.NOTIFICATION_TITLE_COULDN_T_FIND_THE_CHOSEN_ELEMENT_FOR_INSERTION, NotificationType.Warning));
					return false;
				}
				// The shape is prepared in the source presentation, before copying, so the pasted
				// copy already carries the changes.
				insertionPreparation.PrepareShape(shape);
				shape.Copy();
				InsertBasedOnClipboard();
			}
			finally
			{
				// The source is closed whether the paste succeeded, failed or threw.
				iPptPresentation?.Close();
			}
			// Pending window messages are processed before the pasted selection is read.
			System.Windows.Forms.Application.DoEvents();
			List<IOfficeShape> selectedShapes = _slideHelper.GetSelectedShapes();
			// Only the first selected shape is adjusted. Locked shapes keep their aspect setting,
			// and the shape is then reselected alone before any centring.
			if (selectedShapes.Count > 0)
			{
				IOfficeShape iOfficeShape = selectedShapes[0];
				if (!iOfficeShape.IsLocked())
				{
					iOfficeShape.LockAspectRatio = MsoTriState.msoTrue;
				}
				iOfficeShape.Select(true);
				if (pastePosition == ViewModels.Library.PastePositionMode.CenterOnSlide)
				{
					_shapeHelper.CenterSelectedShape();
				}
			}
			// Returns true once the paste has run, whether or not a shape is selected afterwards.
			return true;
		}

		protected override void InsertAsDestinationTheme()
		{
			// The enabled and visible checks only log warnings; the paste command runs regardless.
			if (!ConstantsPpt.Instance.Application.CommandBars.GetEnabledMso("PasteDestinationTheme"))
			{
				LogHelper.Warning("PasteDestinationTheme mso is not enabled");
			}
			if (!ConstantsPpt.Instance.Application.CommandBars.GetVisibleMso("PasteDestinationTheme"))
			{
				LogHelper.Warning("PasteDestinationTheme mso is not visible");
			}
			LogHelper.Information("Inserting as destination theme");
			// From Office 2013 the destination-theme paste command is used; earlier versions fall
			// back to a plain Paste.
			if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= ZaltaVan.Model.Enums.OfficeVersionType.Office2013)
			{
				ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("PasteDestinationTheme");
			}
			else
			{
				ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("Paste");
			}
		}

		protected override void InsertWithSourceFormatting()
		{
			// When the source-formatting command is disabled or hidden, the content is pasted with
			// the destination theme instead, so a paste still happens.
			if (!ConstantsPpt.Instance.Application.CommandBars.GetEnabledMso("PasteSourceFormatting"))
			{
				LogHelper.Warning("PasteSourceFormatting mso is not enabled");
				InsertAsDestinationTheme();
			}
			else if (!ConstantsPpt.Instance.Application.CommandBars.GetVisibleMso("PasteSourceFormatting"))
			{
				LogHelper.Warning("PasteSourceFormatting mso is not visible");
				InsertAsDestinationTheme();
			}
			else
			{
				LogHelper.Information("Inserting with source formatting");
				// As in InsertAsDestinationTheme, versions before Office 2013 use a plain Paste.
				if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= ZaltaVan.Model.Enums.OfficeVersionType.Office2013)
				{
					ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("PasteSourceFormatting");
				}
				else
				{
					ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("Paste");
				}
			}
		}

		private ITemplateInserter GetTemplateInserter(IPptPresentation presentation, bool isPowerUserExtension, string templateId)
		{
			// The user setting decides the inserter. Only the source-theme inserter receives
			// templateId, and only the destination-theme inserter receives isPowerUserExtension.
			if (_serviceProviderPpt.GetService<IUserSettingsManagerPu>().ShouldInsertWithSourceFormatting)
			{
				return new UseSourceThemeTemplateInserter(presentation, _serviceProviderPpt.GetService<IPptComWrapperFactories>(), _serviceProviderPpt.GetService<ICustomLayoutHelper>(), base.OfficeVersionManager, templateId);
			}
			return new UseDestinationThemeTemplateInserter(presentation, _serviceProviderPpt.GetService<IPptComWrapperFactories>(), _serviceProviderPpt.GetService<ICustomLayoutHelper>(), isPowerUserExtension);
		}

		public override bool InsertExtensionPuDesignIcon(PuLibraryItemResource puLibraryItemResource, IPuLibraryExtension libraryExtension)
		{
			// The presentation must be saved first; if saving fails, nothing is inserted and false
			// is returned with only a log entry.
			if (!TrySaveOfficeFile())
			{
				LogHelper.Information("The presentation was not saved. We could not insert the shape icon '" + puLibraryItemResource.FileNameWithoutExtension + "'.");
				return false;
			}
			_slideHelper.UnSelectShapes();
			// One file per default vertical category holds the icons, and spaces in the category
			// name become underscores. Example: "Business People" gives "...Business_People.pptx".
			string embeddedFilePath = puLibraryItemResource.ExtensionNamespace + "." + puLibraryItemResource.ContentFolderAddIn + puLibraryItemResource.DefaultVerticalCategory.Name.Replace(" ", "_") + ".pptx";
			// The destination slide is looked up in the active presentation by the active slide's
			// index.
			Slide iPptSlide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[ConstantsPpt.Instance.Application.ActiveWindow2.ActiveSlide.SlideIndex];
			if (!TryInsertIcons(puLibraryItemResource, embeddedFilePath, libraryExtension, iPptSlide))
			{
				_notificationManager.AddNotification(new Notification(string.Format(Translations.NOTIFICATION_TEXT_THE_ICON_X_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION, puLibraryItemResource.FileNameWithoutExtension), Translations.NOTIFICATION_TITLE_THE_ICON_X_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION, NotificationType.Warning));
				return false;
			}
			LogHelper.Information("Inserting shape icon " + puLibraryItemResource.FileNameWithoutExtension);
			FeatureUsageHelper.Update("PPT.LIBRARY.ICONS.EXTENSION.INSERT", 1);
			return true;
		}

		private bool TryInsertIcons(PuLibraryItemResource puLibraryItemResource, string embeddedFilePath, IPuLibraryExtension libraryExtension, Slide userSlide)
		{
			// The slide height is read from the user's presentation before the source opens; it is
			// used to centre the icon vertically.
			float slideHeight = ConstantsPpt.Instance.ActivePresentation.SlideHeight;
			string fileLocation = EmbeddedResourceHelper.UnStreamAsFile(libraryExtension.GetAssembly(), embeddedFilePath);
			// When the source cannot be opened, false is returned before the try block, so there
			// is nothing to close.
			IPptPresentation iPptPresentation = _presentationHelper.Open(fileLocation, false, false, false);
			if (iPptPresentation == null)
			{
				return false;
			}
			try
			{
				Shape shapeIcon = GetShapeIcon(iPptPresentation, puLibraryItemResource);
				if (shapeIcon == null)
				{
					LogHelper.Warning("The shape icon " + puLibraryItemResource.Description + " was not found.");
					return false;
				}
				RecolorIconIfNeeded(puLibraryItemResource, libraryExtension.CanRecolorIcons, shapeIcon);
				// The icon is pinned to the left edge and centred vertically. Example: a slide
				// height of 540 and an icon height of 100 give a top of 220.
				shapeIcon.Left = 0f;
				shapeIcon.Top = (slideHeight - shapeIcon.Height) / 2f;
				// The icon is made visible before copying so that the pasted copy is visible.
				shapeIcon.Visible = MsoTriState.msoTrue;
				if (libraryExtension.CanResizeIcon)
				{
					// Resizing uses the extension's insert factor and happens before the aspect
					// ratio is locked.
					_slideHelper.ResizeIconShape(shapeIcon, libraryExtension.InsertFactor);
				}
				shapeIcon.LockAspectRatio = MsoTriState.msoTrue;
				CopyAndPasteShape(shapeIcon, userSlide, libraryExtension.CanRecolorIcons);
				return true;
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
				return false;
			}
			finally
			{
				// Closes the source whether the method returns true, returns false or an exception
				// was caught.
				iPptPresentation.Close();
			}
		}

		private void CopyAndPasteShape(Shape shapeToCopy, Slide destination, bool useDestinationThemeColor)
		{
			shapeToCopy.Copy();
			try
			{
				// A recolourable icon is pasted straight into the slide's shapes and left
				// selected. Other icons go through the source-formatting paste command.
				if (useDestinationThemeColor)
				{
					destination.Shapes.Paste().Select(MsoTriState.msoFalse);
				}
				else
				{
					InsertWithSourceFormatting();
				}
			}
			catch (COMException)
			{
				shapeToCopy.Copy();
				System.Windows.Forms.Application.DoEvents();
				if (useDestinationThemeColor)
				{
					destination.Shapes.Paste().Select(MsoTriState.msoFalse);
				}
				else
				{
					InsertWithSourceFormatting();
				}
			}
		}

		/// <summary>
		/// The first shape, over every slide, named as the icon's file; null (logged) when none is.
		/// </summary>
		private Shape GetShapeIcon(IPptPresentation presentation, PuLibraryItemResource shapeIcon)
		{
			Shape shape = null;
			if (new InteropPresentationReader(presentation).TryFindShape(shapeIcon.FileNameWithoutExtension, ref shape))
			{
				return shape;
			}
			LogHelper.Warning("Cannot find the shape icon: " + shapeIcon.Description);
			return null;
		}

		/// <summary>
		/// A recolorable icon takes the user's default icon colour, as the slide helper's inserted icons do.
		/// </summary>
		private void RecolorIconIfNeeded(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, Shape shapeIcon)
		{
			Model.COM.SlideHelper.RecolorIconIfNeeded(shapeIcon, puLibraryItemResource, canRecolorIcons, base.UserSettingsPu.LibraryIconsDefaultInsertionColor, _colorManager);
		}

		public override bool InsertPexelsImage(PuLibraryItemResource puLibraryItemResource, PexelPhotoFormat format)
		{
			// These image methods hand the active presentation and slide to the slide helper. They
			// always return true, so any failure surfaces only through the helper.
			_slideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.Application.ActiveWindow2.ActiveSlide, puLibraryItemResource, format, base.UserSettingsPu);
			FeatureUsageHelper.Update("PPT.LIBRARY.PEXELS_IMAGES.INSERT", 1);
			return true;
		}

		public override bool InsertUnsplashImage(PuLibraryItemResource puLibraryItemResource, PuUnsplashPhotoFormat format)
		{
			_slideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.Application.ActiveWindow2.ActiveSlide, puLibraryItemResource, format, base.UserSettingsPu);
			FeatureUsageHelper.Update("PPT.LIBRARY.UNSPLASH_IMAGES.INSERT", 1);
			return true;
		}

		public override bool InsertFreepikImage(PuLibraryItemResource puLibraryItemResource)
		{
			_slideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.Application.ActiveWindow2.ActiveSlide, puLibraryItemResource, base.UserSettingsPu);
			FeatureUsageHelper.Update("PPT.LIBRARY.FREEPIK_IMAGES.INSERT", 1);
			return true;
		}

		public override bool InsertPicture(PuLibraryItemResource puLibraryItemResource, float insertFactor)
		{
			// For pictures the two booleans are both false; the icon methods below pass true and
			// canRecolorIcons instead.
			_slideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.Application.ActiveWindow2.ActiveSlide, puLibraryItemResource, false, false, insertFactor, base.UserSettingsPu);
			FeatureUsageHelper.Update("PPT.LIBRARY.EXTENSION_PICTURES.INSERT", 1);
			return true;
		}

		public override bool InsertExtensionIcon(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor)
		{
			_slideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.Application.ActiveWindow2.ActiveSlide, puLibraryItemResource, true, canRecolorIcons, insertFactor, base.UserSettingsPu);
			// Shares its counter key with InsertExtensionPuDesignIcon, so both icon paths are
			// counted together.
			FeatureUsageHelper.Update("PPT.LIBRARY.ICONS.EXTENSION.INSERT", 1);
			return true;
		}

		public override bool InsertLocalSharedFolderIcon(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor)
		{
			_slideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.Application.ActiveWindow2.ActiveSlide, puLibraryItemResource, true, canRecolorIcons, insertFactor, base.UserSettingsPu);
			FeatureUsageHelper.Update("PPT.LIBRARY.ICONS.SHARED_FOLDER.INSERT", 1);
			return true;
		}

		public override bool InsertLocalConfiguredIcon(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor)
		{
			_slideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.Application.ActiveWindow2.ActiveSlide, puLibraryItemResource, true, canRecolorIcons, insertFactor, base.UserSettingsPu);
			FeatureUsageHelper.Update("PPT.LIBRARY.ICONS.CONFIGURED.INSERT", 1);
			return true;
		}

		public override bool InsertLogoDevLogo(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor)
		{
			_slideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.Application.ActiveWindow2.ActiveSlide, puLibraryItemResource, true, canRecolorIcons, insertFactor, base.UserSettingsPu);
			FeatureUsageHelper.Update("PPT.LIBRARY.LOGO_DEV_LOGOS.INSERT", 1);
			return true;
		}

		public override bool InsertLocalPicture(PuLibraryItemResource puLibraryItemResource, float insertFactor)
		{
			_slideHelper.InsertImage(ConstantsPpt.Instance.ActivePresentation, ConstantsPpt.Instance.Application.ActiveWindow2.ActiveSlide, puLibraryItemResource, false, false, insertFactor, base.UserSettingsPu);
			// Shares its counter key with InsertPictureFromComputer.
			FeatureUsageHelper.Update("PPT.LIBRARY.LOCAL_PICTURES.INSERT", 1);
			return true;
		}

		/// <summary>
		/// PowerPoint adds the full-slide format to the Pexels and Unsplash format lists.
		/// </summary>
		public override List<PexelsPhotoFormatCategory> GetSpecificPexelsPicturesFormat()
		{
			// One full-slide category is returned, in a new list on each call.
			return new List<PexelsPhotoFormatCategory>
			{
				new PexelsPhotoFormatCategory(PexelPhotoFormat.FullSlide)
			};
		}

		public override List<UnsplashPhotoFormatCategory> GetSpecificUnsplashPicturesFormat()
		{
			return new List<UnsplashPhotoFormatCategory>
			{
				new UnsplashPhotoFormatCategory(PuUnsplashPhotoFormat.FullSlide)
			};
		}
	}
}
