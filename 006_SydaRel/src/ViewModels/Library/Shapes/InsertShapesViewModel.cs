/*
 * Presents shapes as a library, with one horizontal category for each loaded shapes extension.
 * Images, vertical categories, search and insertion are routed to the InsertPuExtensionShapes
 * whose HorizontalCategory.Id matches the selected horizontal category. Initialize must run first:
 * it builds those per-extension objects and then the category lists. Most members first check
 * HasExtensionShapesInCategory, because GetCurrentShapesExtension throws when no extension
 * matches. The description toggle is stored in user settings rather than in a field.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using ZaltaVan.Model.Extensions;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;

namespace SydaRel.ViewModels.Library.Shapes
{
	internal class InsertShapesViewModel : InsertLibraryViewModel
	{
		private readonly IExtensionsLoaderService _extensionsLoaderService;
		private readonly IOfficeInserter _officeInserter;
		private readonly IUserSettingsManagerPu _userSettingsPu;
		private readonly INotificationManager _notificationManager;
		private ICommand _shapesShowDescriptionsSwitchCommand;
		private ICommand _selectTileCommand;

		public InsertShapesViewModel(IOfficeInserter officeInserter, IUserSettingsManagerPu userSettingsPu, IExtensionsLoaderService extensionsLoaderService, INotificationManager notificationManager)
		{
			_officeInserter = officeInserter;
			_userSettingsPu = userSettingsPu;
			_extensionsLoaderService = extensionsLoaderService;
			_notificationManager = notificationManager;
		}

		/// <summary>
		/// Replaced by a new list in InitializeCategories. IsInitialized reads true only when this
		/// list holds at least one entry, so it stays false after Initialize if no extensions were
		/// found.
		/// </summary>
		public List<InsertPuExtensionShapes> PuExtensionsShapes = new List<InsertPuExtensionShapes>();

		/// <summary>
		/// Picks the hide-descriptions icon while descriptions are off and the show-descriptions
		/// icon while they are on.
		/// </summary>
		public ImageSource ShapesShowDescriptionsImage => !ShowDescription
			? ResourcesManager.GetImageSource("icons_hide_descriptions_112x110.png")
			: ResourcesManager.GetImageSource("icons_show_descriptions_110x110.png");

		/// <summary>
		/// Created on first access and then reused. The property setter already raises the image
		/// and text changes. The command also raises ShowDescription and PuImagesInCategory so that
		/// bound tiles refresh.
		/// </summary>
		public ICommand ShapesShowDescriptionsSwitchCommand =>
			_shapesShowDescriptionsSwitchCommand ?? (_shapesShowDescriptionsSwitchCommand = RelayCommandFactory.CreateRelayCommand(
				() =>
				{
					ShowDescription = !ShowDescription;
					RaisePropertyChangedMvvmLight("ShowDescription");
					RaisePropertyChangedMvvmLight("PuImagesInCategory");
				}));

		public string ShapesShowDescriptionsText => ShowDescription ? Translations.HIDE_DESCRIPTION : Translations.SHOW_DESCRIPTION;

		/// <summary>
		/// Reads and writes the user setting directly, so the value persists. The setter does not
		/// raise a change for ShowDescription itself.
		/// </summary>
		public bool ShowDescription
		{
			get => _userSettingsPu.ShowShapesDescription;
			set
			{
				_userSettingsPu.ShowShapesDescription = value;
				RaisePropertyChangedMvvmLight("ShapesShowDescriptionsImage");
				RaisePropertyChangedMvvmLight("ShapesShowDescriptionsText");
			}
		}

		protected override FilterableLibrarySettings FilterableLibrarySettings => null;

		/// <summary>
		/// This is the guard for every call to GetCurrentShapesExtension, since the selected
		/// horizontal category may have no matching extension.
		/// </summary>
		public bool HasExtensionShapesInCategory => PuExtensionsShapes.Any(p => p.HorizontalCategory.Id == HorizontalCategory.Id);

		public bool IsInitialized => PuExtensionsShapes.Count > 0;

		/// <summary>
		/// Exposed as delegates so that a view can call them for each tile.
		/// </summary>
		public Func<PuImageBaseViewModel, bool> IsDynamicShape => IsDynamicShapeImpl;

		public ICommand SelectTileCommand => _selectTileCommand ?? (_selectTileCommand = RelayCommandFactory.CreateRelayCommand<PuImageBaseViewModel>(InsertShape, puImageViewModel => puImageViewModel != null));
		public Func<PuImageBaseViewModel, int> GetDynamicShapeColumnsCount => GetDynamicShapeColumnsCountImpl;

		private bool IsDynamicShapeImpl(PuImageBaseViewModel vm)
		{
			// The null-conditional together with "== true" treats both null and empty feature
			// lists as not dynamic.
			return vm.PuLibraryItemResource.ExtensionShapeFeatures?.Any() == true;
		}

		private int GetDynamicShapeColumnsCountImpl(PuImageBaseViewModel vm)
		{
			// Not guarded: it assumes the current horizontal category has a matching extension,
			// otherwise First throws.
			return GetCurrentShapesExtension().GetDynamicShapeColumnsCount(vm.PuLibraryItemResource.PreviewFilePath);
		}

		/// <summary>
		/// The boolean result of TryInsertShape is discarded. Nothing happens when no extension
		/// matches the current category.
		/// </summary>
		private void InsertShape(PuImageBaseViewModel puImageViewModel)
		{
			LogHelper.Information("Trying to insert the selected shape");
			if (HasExtensionShapesInCategory)
			{
				InsertPuExtensionShapes shapeVm = GetCurrentShapesExtension();
				shapeVm.TryInsertShape(puImageViewModel.PuLibraryItemResource);
			}
		}

		internal void Initialize()
		{
			ProgressManager.Update(Translations.INITIALIZING_SHAPES);
			InitializeCategories();
		}

		/// <summary>
		/// The per-extension objects are built and initialized before the horizontal categories.
		/// This way the first category selection can find its extension. Vertical categories are
		/// built only when at least one horizontal category exists.
		/// </summary>
		private void InitializeCategories()
		{
			List<IPuShapesExtension> extensions = _extensionsLoaderService.GetShapesExtensions(true);
			PuExtensionsShapes = new List<InsertPuExtensionShapes>();

			foreach (IPuShapesExtension resourceExtension in extensions)
			{
				// Each extension's Id and Name form its horizontal category, which is the key
				// later matched by Id.
				InsertPuExtensionShapes insertPuExtensionShapes = new InsertPuExtensionShapes(new PuCategory(resourceExtension.Id, resourceExtension.Name), _officeInserter, resourceExtension, _notificationManager);
				insertPuExtensionShapes.Initialize();
				PuExtensionsShapes.Add(insertPuExtensionShapes);
			}

			HorizontalCategories = new ObservableCollection<PuCategoryViewModel>(GetHorizontalCategories());
			SelectFirstHorizontalCategory();
			if (HorizontalCategories.Count > 0)
			{
				VerticalCategories = new ObservableCollection<PuCategoryViewModel>(GetShapesVerticalCategories());
				SelectFirstVerticalCategory();
				Reorder();
			}
		}

		/// <summary>
		/// Returns the images without search. GetAllImagesInCategory is the variant that runs them
		/// through PerformSearch.
		/// </summary>
		public override List<PuImageBaseViewModel> GetImagesInCategory()
		{
			if (HasExtensionShapesInCategory)
			{
				InsertPuExtensionShapes shapeVm = GetCurrentShapesExtension();
				return shapeVm.GetImagesInCategory(HorizontalCategory, VerticalCategory, ImageSortOrder.Default);
			}

			return new List<PuImageBaseViewModel>();
		}

		public override List<PuImageBaseViewModel> GetAllImagesInCategory()
		{
			if (HasExtensionShapesInCategory)
			{
				InsertPuExtensionShapes shapeVm = GetCurrentShapesExtension();
				return PerformSearch(SearchText, shapeVm.GetImagesInCategory(HorizontalCategory, VerticalCategory, ImageSortOrder.Default));
			}

			return new List<PuImageBaseViewModel>();
		}

		/// <summary>
		/// Uses the current HorizontalCategory rather than the parameter to pick the extension. An
		/// extension with no vertical categories leaves an empty image list. Otherwise the first
		/// vertical category is selected and its images are loaded.
		/// </summary>
		protected override void FilterWithHorizontalCategory(PuCategoryViewModel horizontalCategory)
		{
			if (HasExtensionShapesInCategory)
			{
				InsertPuExtensionShapes shapeVm = GetCurrentShapesExtension();
				VerticalCategories = new ObservableCollection<PuCategoryViewModel>(shapeVm.TryGetVerticalCategories());
				if (VerticalCategories.Count == 0)
				{
					PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>();
					return;
				}

				SelectFirstVerticalCategory();
				PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(shapeVm.OnlyGetImagesInCategory(null, VerticalCategories[0], ImageSortOrder.Default));
			}
		}

		protected override void FilterWithVerticalCategory(PuCategoryViewModel category)
		{
			if (HasExtensionShapesInCategory)
			{
				InsertPuExtensionShapes shapeVm = GetCurrentShapesExtension();
				PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(shapeVm.GetImagesInCategory(null, category, ImageSortOrder.Default));
			}
		}

		/// <summary>
		/// Left empty, so horizontal categories stay in the order they were loaded.
		/// </summary>
		protected override void ReorderHorizontalCategories()
		{

		}

		/// <summary>
		/// Left empty, so vertical categories keep the order returned by the extension.
		/// </summary>
		protected override void ReorderVerticalCategories()
		{

		}

		private List<PuCategoryViewModel> GetShapesVerticalCategories()
		{
			if (HasExtensionShapesInCategory)
			{
				InsertPuExtensionShapes shapeVm = GetCurrentShapesExtension();
				return shapeVm.TryGetVerticalCategories();
			}

			return new List<PuCategoryViewModel>();
		}

		/// <summary>
		/// When search applies and an extension matches, the extension's own Search over the
		/// current VerticalCategory replaces the passed list entirely. Otherwise the list comes
		/// back unchanged.
		/// </summary>
		protected override List<PuImageBaseViewModel> PerformSearch(string text, List<PuImageBaseViewModel> images)
		{
			return ShouldSearch() && HasExtensionShapesInCategory ? GetCurrentShapesExtension().Search(text, VerticalCategory) : images;
		}

		private InsertPuExtensionShapes GetCurrentShapesExtension()
		{
			// LINQ First throws InvalidOperationException when no extension has the current Id,
			// which is why callers check first.
			return PuExtensionsShapes.First(ext => ext.HorizontalCategory.Id == HorizontalCategory.Id);
		}

		/// <summary>
		/// Marks a category as favorite when its extension Id equals the stored favorite Id.
		/// Extensions flagged IsZaltaVanExtension get the logo icon, and all others get the team
		/// icon.
		/// </summary>
		protected override void GetLazyLoadingHorizontalCategories(List<PuCategoryViewModel> categories)
		{
			List<IPuShapesExtension> shapesExtensions = _extensionsLoaderService.GetShapesExtensions(false);
			string favoriteCategory = _userSettingsPu.LibraryShapesFavoriteCategory;

			foreach (IPuShapesExtension resourceExtension in shapesExtensions)
			{
				PuCategoryViewModel puCategoryViewModel = new PuCategoryShapesViewModel(resourceExtension.Id, resourceExtension.Name, resourceExtension.Id == favoriteCategory, _userSettingsPu);
				if (resourceExtension.IsZaltaVanExtension)
				{
					puCategoryViewModel.ImagePath = "power_user_logo_58x58.png";
				}
				else
				{
					puCategoryViewModel.ImagePath = "team_47x41.png";
				}

				categories.Add(puCategoryViewModel);
			}
		}
	}
}
