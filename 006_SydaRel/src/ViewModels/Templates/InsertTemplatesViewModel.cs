/*
 * Drives a dialog for inserting templates. The dialog shows a row of horizontal categories
 * (power-user templates, the user's own templates, one entry per shared company library, and an
 * affiliate entry), and each one lists vertical categories and the template images inside them.
 * The behaviour that runs is chosen by comparing the checked horizontal category's name with fixed
 * strings. Each mode then works through one of four insertion helpers held in a lazily built
 * dictionary. Initialize must run first: it loads the power-user templates, builds and orders both
 * category lists, and fills PuImagesInCategory. After that, the category commands rebuild
 * VerticalCategories and PuImagesInCategory on each click, and the "My templates" editing commands
 * change data through MyTemplates and then reload the images of CurrentCategory.
 */
using ZaltaVan.Model.Images;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using ZaltaVan.Model;
using ZaltaVan.Model.Affiliates;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Resources;
using ZaltaVan.Model.SharedLibraries;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;
using SydaRel.ViewModels.Content;
using SydaRel.ViewModels.Interfaces;
using PuCommon.Model.Logging;
using ZaltaVan.ViewModels.Images;
using SydaRel.ViewModels.Library.Templates;

namespace SydaRel.ViewModels.Templates
{
    public class InsertTemplatesViewModel : InsertResourcesViewModel
    {
        /// <summary>
        /// Keys of PublishedTemplatesInsertion. The power-user and my-templates values also serve
        /// as horizontal category names that the mode properties compare against. The affiliate and
        /// company keys are used here only as dictionary keys.
        /// </summary>
        private const string POWER_USER_TEMPLATES_KEY = "Power-user templates";
        private const string MY_TEMPLATES_KEY = "My templates";
        private const string AFFILIATES_KEY = "Affiliates templates";
        private const string COMPANY_TEMPLATES_KEY = "Company templates";

        /// <summary>
        /// Created on the first read of PublishedTemplatesInsertion and reused afterwards, so each
        /// helper keeps its state for the life of this view model.
        /// </summary>
        private Dictionary<string, InsertTemplatesImpl> _publishedTemplatesInsertion;

        public bool IsPowerUserTemplate
        {
            get
            {
                // Reads the currently checked horizontal category on every call, so the mode
                // follows the user's clicks. The Name access assumes such a category exists.
                return GetHorizontalCategory().Name == POWER_USER_TEMPLATES_KEY;
            }
        }

        public bool IsEditableTemplate
        {
            get
            {
                return GetHorizontalCategory().Name == MY_TEMPLATES_KEY;
            }
        }

        public bool IsAffiliateProgram
        {
            get
            {
                // Uses the same literal as the affiliate horizontal category that
                // GetLazyLoadingHorizontalCategories adds and ReorderHorizontalCategories
                // positions.
                return GetHorizontalCategory().Name == "More templates";
            }
        }

        public bool IsCompanyTemplate
        {
            get
            {
                // Acts as the fallback mode. Any horizontal category whose name matches none of
                // the three fixed names counts as company, for example a shared library named
                // "Sales". Because the three names differ, exactly one of the four mode properties
                // is true.
                return !IsAffiliateProgram && !IsEditableTemplate && !IsPowerUserTemplate;
            }
        }

        public Dictionary<string, InsertTemplatesImpl> PublishedTemplatesInsertion
        {
            get
            {
                // Holds four helpers, one per mode. The typed accessors below read them with "as",
                // so an entry of the wrong type would come back as null rather than throwing.
                return _publishedTemplatesInsertion ?? (_publishedTemplatesInsertion = new Dictionary<string, InsertTemplatesImpl>
                {
                    { POWER_USER_TEMPLATES_KEY, new InsertPuTemplates() },
                    { MY_TEMPLATES_KEY, new InsertMyTemplates() },
                    { AFFILIATES_KEY, new InsertAffiliatesTemplates() },
                    { COMPANY_TEMPLATES_KEY, new SydaRel.ViewModels.Templates.InsertCompanyTemplates() }
                });
            }
        }

        public InsertPuTemplates PowerUserTemplates
        {
            get { return PublishedTemplatesInsertion[POWER_USER_TEMPLATES_KEY] as InsertPuTemplates; }
        }

        public InsertMyTemplates MyTemplates
        {
            get { return PublishedTemplatesInsertion[MY_TEMPLATES_KEY] as InsertMyTemplates; }
        }

        public InsertAffiliatesTemplates AffiliatesTemplates
        {
            get { return PublishedTemplatesInsertion[AFFILIATES_KEY] as InsertAffiliatesTemplates; }
        }

        public SydaRel.ViewModels.Templates.InsertCompanyTemplates CompanyTemplates
        {
            get { return PublishedTemplatesInsertion[COMPANY_TEMPLATES_KEY] as SydaRel.ViewModels.Templates.InsertCompanyTemplates; }
        }

        private PuImageViewModel _currentPuImageViewModel;

        public PuImageViewModel CurrentPuImageViewModel
        {
            get { return _currentPuImageViewModel; }
            // VerticalCategoriesForAddAndMove is derived from this image's categories, so both
            // dependent properties are re-raised whenever the image changes.
            set
            {
                _currentPuImageViewModel = value;
                RaisePropertyChangedMvvmLight(() => VerticalCategoriesForAddAndMove);
                RaisePropertyChangedMvvmLight(() => HasVerticalCategoriesForAddAndMove);
            }
        }

        public ImageSource DeleteImage
        {
            // These icon properties ask ResourcesManager for the image on every read; nothing is
            // cached here.
            get { return ResourcesManager.GetImageSource("Delete.png"); }
        }

        public ImageSource AddImage
        {
            get { return ResourcesManager.GetImageSource("Add.png"); }
        }

        public ImageSource EditImage
        {
            get { return ResourcesManager.GetImageSource("Edit.png"); }
        }

        public ImageSource SaveImage
        {
            get { return ResourcesManager.GetImageSource("Save.png"); }
        }

        public ImageSource DotsImage
        {
            get { return ResourcesManager.GetImageSource("Dots.png"); }
        }

        public ImageSource MoveToImage
        {
            get { return ResourcesManager.GetImageSource("MoveTo.png"); }
        }

        private CustomRelayCommand<IPuImageViewModel> _selectTuileCommand;

        public ICommand SelectTuileCommand
        {
            get
            {
                // Can execute only with an image. The dialog closes only when TryInsertTemplate
                // reports success, so a failed save or insert leaves it open.
                return _selectTuileCommand ?? (_selectTuileCommand = new CustomRelayCommand<IPuImageViewModel>(puImage =>
                {
                    LogHelper.Information("Trying to insert the selected template");
                    if (TryInsertTemplate(puImage.PuLibraryItemResource))
                    {
                        LogHelper.Information("Template inserted successfully");
                        Close();
                    }
                }, puImage => puImage != null));
            }
        }

        private CustomRelayCommand _horizontalCategoryCommand;

        public ICommand HorizontalCategoryCommand
        {
            get
            {
                return _horizontalCategoryCommand ?? (_horizontalCategoryCommand = new CustomRelayCommand(() =>
                {
                    // The four ifs are mutually exclusive (see IsCompanyTemplate), so exactly one
                    // branch runs for the clicked category. CurrentCategory is raised first so
                    // bindings see the new selection.
                    var horizontalCategory = GetHorizontalCategory();
                    LogHelper.Information("Click on horizontal category: " + horizontalCategory.Name);
                    RaisePropertyChangedMvvmLight(() => CurrentCategory);
                    if (IsPowerUserTemplate)
                    {
                        // Power-user mode derives vertical categories from the images, reorders
                        // them (ReorderVerticalCategories also checks the first one), then reloads
                        // images for the resulting CurrentCategory.
                        var categories = GetTemplatesVerticalCategories(horizontalCategory);
                        ReorderVerticalCategories(categories.ToList());
                        UpdateImageInCategories();
                    }
                    if (IsEditableTemplate)
                    {
                        // My-templates mode takes its images from MyTemplates.Initialize and its
                        // categories from MyTemplates, then checks the first category if there is
                        // one.
                        var puImages = MyTemplates.Initialize();
                        VerticalCategories = new ObservableCollection<ZaltaVan.ViewModels.Common.PuCategoryViewModel>(GetTemplatesVerticalCategories(horizontalCategory));
                        PuImagesInCategory = new ObservableCollection<IPuImageViewModel>(puImages);

                        if (VerticalCategories.Count > 0)
                        {
                            VerticalCategories[0].IsChecked = true;
                        }
                    }
                    if (IsAffiliateProgram)
                    {
                        // Affiliate mode shows a single tile: the affiliate whose name matches the
                        // first vertical category. This needs at least one vertical category, and
                        // FirstOrDefault passes null to the constructor when no affiliate name
                        // matches.
                        var categories = GetTemplatesVerticalCategories(horizontalCategory);
                        ReorderVerticalCategories(categories.ToList());
                        affiliateImageViewModels = new List<PuAffiliateImageViewModel>
                        {
                            new PuAffiliateImageViewModel(ServerManager.Instance.TemplateAffiliates.FirstOrDefault(a => a.Name == VerticalCategories[0].Name))
                        };
                        PuImagesInCategory = new ObservableCollection<IPuImageViewModel>(affiliateImageViewModels);
                    }
                    if (IsCompanyTemplate)
                    {
                        // The indexer throws KeyNotFoundException unless
                        // GetLazyLoadingHorizontalCategories registered this exact name. Images
                        // are loaded before the categories, which in company mode are themselves
                        // derived from GetPuImages.
                        var puImages = CompanyTemplates.Initialize(CompanyPuSharedLibraries[horizontalCategory.Name], horizontalCategory.Name);
                        PuImagesInCategory = new ObservableCollection<IPuImageViewModel>(puImages);
                        VerticalCategories = new ObservableCollection<ZaltaVan.ViewModels.Common.PuCategoryViewModel>(GetTemplatesVerticalCategories(horizontalCategory));
                    }
                    // Re-raised so that views bound to the mode flags refresh after the switch.
                    RaisePropertyChangedMvvmLight(() => IsEditableTemplate);
                    RaisePropertyChangedMvvmLight(() => IsPowerUserTemplate);
                }));
            }
        }

        private CustomRelayCommand<ZaltaVan.ViewModels.Common.PuCategoryViewModel> _verticalVerticalCategoryCommand;

        public ICommand VerticalCategoryCommand
        {
            get
            {
                // Affiliate mode shows the one affiliate named like the clicked category.
                // My-templates mode reads from MyTemplates. Power-user and company modes filter
                // images by both the vertical and the horizontal category.
                return _verticalVerticalCategoryCommand ?? (_verticalVerticalCategoryCommand = new CustomRelayCommand<ZaltaVan.ViewModels.Common.PuCategoryViewModel>(category =>
                {
                    LogHelper.Information("Click on vertical category: " + category.Name);
                    RaisePropertyChangedMvvmLight(() => CurrentCategory);
                    if (IsAffiliateProgram)
                    {
                        affiliateImageViewModels = new List<PuAffiliateImageViewModel>
                        {
                            new PuAffiliateImageViewModel(ServerManager.Instance.TemplateAffiliates.FirstOrDefault(a => a.Name == category.Name))
                        };
                        PuImagesInCategory = new ObservableCollection<IPuImageViewModel>(affiliateImageViewModels);
                    }
                    else if (IsEditableTemplate)
                    {
                        UpdatePuImagesMyTemplates(category);
                    }
                    else
                    {
                        var currentHorizontalCategory = GetHorizontalCategory();
                        PuImagesInCategory = new ObservableCollection<IPuImageViewModel>(GetPuImages(category, currentHorizontalCategory));
                    }
                }));
            }
        }

        /// <summary>
        /// Shared refresh step after every My-templates edit. It reloads the images for the given
        /// category's name and re-raises the mode flags.
        /// </summary>
        private void UpdatePuImagesMyTemplates(ZaltaVan.ViewModels.Common.PuCategoryViewModel verticalCategory)
        {
            var puImages = MyTemplates.GetPuImages(verticalCategory.Name);
            PuImagesInCategory = new ObservableCollection<IPuImageViewModel>(puImages);
            RaisePropertyChanged(() => IsPowerUserTemplate);
            RaisePropertyChanged(() => IsEditableTemplate);
        }

        private string _categoryText = string.Empty;

        public SolidColorBrush AddCategoryTextBoxBackground
        {
            // White only while CategoryText holds non-blank text, otherwise Transparent. The
            // CategoryText setter raises this property so the box follows the typing.
            get { return !string.IsNullOrWhiteSpace(_categoryText) ? Brushes.White : Brushes.Transparent; }
        }

        /// <summary>
        /// Proxies the popup state of CurrentPuImageViewModel. It reads false when no image is
        /// current, and a set is ignored in that case.
        /// </summary>
        public bool IsPopupOpen
        {
            get { return _currentPuImageViewModel != null && _currentPuImageViewModel.IsPopupOpen; }
            set
            {
                if (_currentPuImageViewModel == null)
                {
                    return;
                }
                _currentPuImageViewModel.IsPopupOpen = value;
            }
        }

        private string _newCategoryName;

        public string NewCategoryName
        {
            get { return _newCategoryName; }
            set { SetProperty(() => NewCategoryName, ref _newCategoryName, value); }
        }

        public string CategoryText
        {
            get { return _categoryText; }
            set
            {
                SetProperty(() => CategoryText, ref _categoryText, value);
                RaisePropertyChangedMvvmLight(() => AddCategoryTextBoxBackground);
            }
        }

        private bool _isEditCategoryPopupOpen;

        public bool IsEditCategoryPopupOpen
        {
            get { return _isEditCategoryPopupOpen; }
            set { SetProperty(() => IsEditCategoryPopupOpen, ref _isEditCategoryPopupOpen, value); }
        }

        public bool HasVerticalCategoriesForAddAndMove
        {
            // Rebuilds the whole list on each read just to count it.
            get { return VerticalCategoriesForAddAndMove.Count > 0; }
        }

        /// <summary>
        /// Returns the vertical categories the current image is not already in, matched by name.
        /// Example: VerticalCategories [A, B, C] and an image in [A] give [B, C]. With no current
        /// image, only CurrentCategory is excluded. A new collection is built on every read.
        /// </summary>
        public ObservableCollection<ZaltaVan.ViewModels.Common.PuCategoryViewModel> VerticalCategoriesForAddAndMove
        {
            get
            {
                List<ZaltaVan.ViewModels.Common.PuCategoryViewModel> cVm;
                if (CurrentPuImageViewModel != null)
                {
                    cVm = CurrentPuImageViewModel.PuLibraryItemResource.VerticalCategories;
                }
                else
                {
                    cVm = new List<ZaltaVan.ViewModels.Common.PuCategoryViewModel> { CurrentCategory };
                }
                return new ObservableCollection<ZaltaVan.ViewModels.Common.PuCategoryViewModel>(
                    VerticalCategories.ToList().Where(v => cVm.All(c => c.Name != v.Name)).ToList());
            }
        }

        private CustomRelayCommand<PuImageViewModel> _showOrHidePopupCommand;

        public ICommand ShowOrHidePopupCommand
        {
            get
            {
                // Setting the property re-raises the add/move lists. CloseSlidePopUp then runs the
                // image's ShowOrHidePopup command and re-raises IsPopupOpen.
                return _showOrHidePopupCommand ?? (_showOrHidePopupCommand = new CustomRelayCommand<PuImageViewModel>(puImageVm =>
                {
                    CurrentPuImageViewModel = puImageVm;
                    CloseSlidePopUp();
                }));
            }
        }

        private CustomRelayCommand _showOrHideEditCategoryPopup;

        public ICommand ShowOrHideEditCategoryPopup
        {
            get
            {
                return _showOrHideEditCategoryPopup ?? (_showOrHideEditCategoryPopup = new CustomRelayCommand(() =>
                {
                    // Toggles the edit-category popup; EditCategoryCommand closes it after a
                    // successful rename.
                    IsEditCategoryPopupOpen = !IsEditCategoryPopupOpen;
                }));
            }
        }

        private CustomRelayCommand _deleteSlideCommand;

        public ICommand DeleteSlideCommand
        {
            get
            {
                return _deleteSlideCommand ?? (_deleteSlideCommand = new CustomRelayCommand(() =>
                {
                    // Refreshes only when MyTemplates reports the deletion succeeded. The backing
                    // field is cleared directly, so the setter's change notifications for the
                    // add/move lists are not raised.
                    if (MyTemplates.DeleteSlide(CurrentPuImageViewModel))
                    {
                        UpdatePuImagesMyTemplates(CurrentCategory);
                        LogHelper.Information("Deletion completed");
                        _currentPuImageViewModel = null;
                    }
                }));
            }
        }

        private CustomRelayCommand _deleteFromCategoryCommand;

        public ICommand DeleteFromCategoryCommand
        {
            get
            {
                return _deleteFromCategoryCommand ?? (_deleteFromCategoryCommand = new CustomRelayCommand(() =>
                {
                    // The popup is closed before the removal, while CurrentPuImageViewModel is
                    // still set; CloseSlidePopUp dereferences it, so a current image is required.
                    CloseSlidePopUp();
                    MyTemplates.DeleteFromCategory(CurrentPuImageViewModel, CurrentCategory);
                    UpdatePuImagesMyTemplates(CurrentCategory);
                }));
            }
        }

        private CustomRelayCommand<ZaltaVan.ViewModels.Common.PuCategoryViewModel> _deleteCategoryCommand;

        public ICommand DeleteCategoryCommand
        {
            get
            {
                return _deleteCategoryCommand ?? (_deleteCategoryCommand = new CustomRelayCommand<ZaltaVan.ViewModels.Common.PuCategoryViewModel>(puCategoryVm =>
                {
                    // After a successful delete, the list is rebuilt from MyTemplates and
                    // reordered (which re-checks the first entry) before the images are reloaded.
                    if (MyTemplates.DeleteCategory(puCategoryVm))
                    {
                        VerticalCategories = new ObservableCollection<ZaltaVan.ViewModels.Common.PuCategoryViewModel>(GetTemplatesVerticalCategories(GetHorizontalCategory()));
                        ReorderVerticalCategories(VerticalCategories.ToList());
                        UpdatePuImagesMyTemplates(CurrentCategory);
                    }
                }));
            }
        }

        private CustomRelayCommand _editCategoryCommand;

        public ICommand EditCategoryCommand
        {
            get
            {
                return _editCategoryCommand ?? (_editCategoryCommand = new CustomRelayCommand(() =>
                {
                    // Uses the name bound through NewCategoryName. After the rebuild, the entry
                    // with that name is checked, which relies on MyTemplates having applied the
                    // rename. Find returns null when no entry carries the name.
                    if (MyTemplates.EditCategory(_newCategoryName, CurrentCategory))
                    {
                        VerticalCategories = new ObservableCollection<ZaltaVan.ViewModels.Common.PuCategoryViewModel>(GetTemplatesVerticalCategories(GetHorizontalCategory()));
                        VerticalCategories.ToList().Find(v => v.Name == _newCategoryName).IsChecked = true;
                        UpdatePuImagesMyTemplates(CurrentCategory);
                        IsEditCategoryPopupOpen = false;
                    }
                }));
            }
        }

        private CustomRelayCommand<ZaltaVan.ViewModels.Common.PuCategoryViewModel> _addToCategoryCommand;

        public ICommand AddToCategoryCommand
        {
            get
            {
                return _addToCategoryCommand ?? (_addToCategoryCommand = new CustomRelayCommand<ZaltaVan.ViewModels.Common.PuCategoryViewModel>(category =>
                {
                    CloseSlidePopUp();
                    // Adds the image to another category without removing it from CurrentCategory,
                    // then reloads the current category's images.
                    MyTemplates.AddToCategory(category, CurrentPuImageViewModel);
                    UpdatePuImagesMyTemplates(CurrentCategory);
                }));
            }
        }

        private CustomRelayCommand<ZaltaVan.ViewModels.Common.PuCategoryViewModel> _moveToCategoryCommand;

        public ICommand MoveToCategoryCommand
        {
            get
            {
                return _moveToCategoryCommand ?? (_moveToCategoryCommand = new CustomRelayCommand<ZaltaVan.ViewModels.Common.PuCategoryViewModel>(category =>
                {
                    CloseSlidePopUp();
                    // Passes CurrentCategory as the source, so the image leaves the category being
                    // shown and the reload reflects its removal.
                    MyTemplates.MoveToCategory(category, CurrentPuImageViewModel, CurrentCategory);
                    UpdatePuImagesMyTemplates(CurrentCategory);
                }));
            }
        }

        private CustomRelayCommand _addCategoryCommand;

        public ICommand AddCategoryCommand
        {
            get
            {
                return _addCategoryCommand ?? (_addCategoryCommand = new CustomRelayCommand(() =>
                {
                    // Blank or whitespace input is ignored. AddCategory returns the full category
                    // list, which replaces VerticalCategories and is reordered before the images
                    // reload.
                    if (string.IsNullOrWhiteSpace(CategoryText))
                    {
                        return;
                    }
                    var pus = MyTemplates.AddCategory(CategoryText);
                    VerticalCategories = new ObservableCollection<ZaltaVan.ViewModels.Common.PuCategoryViewModel>(pus);
                    ReorderVerticalCategories(VerticalCategories.ToList());
                    UpdatePuImagesMyTemplates(CurrentCategory);
                    // Clearing the text also turns AddCategoryTextBoxBackground back to
                    // Transparent through the CategoryText setter.
                    CategoryText = string.Empty;
                }));
            }
        }

        /// <summary>
        /// Requires a non-null CurrentPuImageViewModel. The popup state lives on the image, and
        /// IsPopupOpen is re-raised so this view model's bindings catch up.
        /// </summary>
        protected void CloseSlidePopUp()
        {
            CurrentPuImageViewModel.ShowOrHidePopup.Execute(null);
            RaisePropertyChangedMvvmLight(() => IsPopupOpen);
        }

        public ICommand NavigateToAffiliateCommand
        {
            get
            {
                return _navigateToAffiliateCommand ?? (_navigateToAffiliateCommand = new CustomRelayCommand<PuAffiliate>(affiliate =>
                {
                    LogHelper.Information("Click on affiliate: " + affiliate.Name);
                    // Hands the affiliate's Url straight to Process.Start.
                    Process.Start(affiliate.Url);
                }));
            }
        }

        /// <summary>
        /// Must run before the commands are used. The callback given to
        /// PowerUserTemplates.Initialize fills PuImages from the templates folder. The vertical
        /// categories are built for the first horizontal category, so at least one horizontal
        /// category must exist, and then Reorder orders and checks both lists.
        /// </summary>
        internal void Initialize()
        {
            PowerUserTemplates.Initialize(() =>
            {
                PuImages = GetPuImages(FolderType.Templates);
            });

            var horizontalCategories = GetHorizontalCategories();
            var categories = GetTemplatesVerticalCategories(horizontalCategories[0]);
            Reorder(horizontalCategories, categories);
            var enumerable = GetPuImages(categories, horizontalCategories);
            PuImagesInCategory = new ObservableCollection<IPuImageViewModel>(enumerable);
        }

        /// <summary>
        /// Adds the non-power-user horizontal categories: My templates, the affiliate entry when
        /// affiliates exist, and one entry per shared library. Each library is registered in
        /// CompanyPuSharedLibraries under its unique category name, which HorizontalCategoryCommand
        /// later looks up.
        /// </summary>
        protected override void GetLazyLoadingHorizontalCategories(List<ZaltaVan.ViewModels.Common.PuCategoryViewModel> categories)
        {
            categories.Add(new ZaltaVan.ViewModels.Common.PuCategoryViewModel { Name = MY_TEMPLATES_KEY });
            if (ServerManager.Instance.HasTemplateAffiliates)
            {
                categories.Add(new ZaltaVan.ViewModels.Common.PuCategoryViewModel { Name = "More templates" });
            }
            if (ServerManager.Instance.HasSharedLibraries)
            {
                foreach (var puSharedSlideLibrary in ServerManager.Instance.SharedSlideLibraries)
                {
                    var category = new ZaltaVan.ViewModels.Common.PuCategoryViewModel(
                        GetAvailableHorizontalCategoryName(puSharedSlideLibrary.Name, categories));
                    CompanyPuSharedLibraries[category.Name] = puSharedSlideLibrary;
                    categories.Add(category);
                }
            }
        }

        /// <summary>
        /// Appends " (n)" from 2 upward until the name is unused. Example: with "Sales" and "Sales
        /// (2)" taken, the first check fails, "Sales (2)" fails, and "Sales (3)" is returned.
        /// </summary>
        private static string GetAvailableHorizontalCategoryName(string horizontalCategory, List<ZaltaVan.ViewModels.Common.PuCategoryViewModel> horizontalCategories)
        {
            var i = 2;
            var result = horizontalCategory;
            while (horizontalCategories.Any(c => c.Name == result))
            {
                result = string.Format("{0} ({1})", horizontalCategory, i);
                i++;
            }
            return result;
        }

        private void Reorder(List<ZaltaVan.ViewModels.Common.PuCategoryViewModel> horizontalCategories, List<ZaltaVan.ViewModels.Common.PuCategoryViewModel> verticalCategories)
        {
            ReorderHorizontalCategories(horizontalCategories);
            ReorderVerticalCategories(verticalCategories);
        }

        /// <summary>
        /// Picks the source of vertical categories by mode: power-user and company categories come
        /// from their images, and the other two modes ask their helper. InvalidOperationException
        /// is thrown if no mode matches.
        /// </summary>
        private List<ZaltaVan.ViewModels.Common.PuCategoryViewModel> GetTemplatesVerticalCategories(ZaltaVan.ViewModels.Common.PuCategoryViewModel horizontalCategory)
        {
            if (IsPowerUserTemplate || IsCompanyTemplate)
            {
                return GetVerticalCategories(GetPuImages(horizontalCategory));
            }
            if (IsEditableTemplate)
            {
                return MyTemplates.TryGetTemplatesVerticalCategories();
            }
            if (IsAffiliateProgram)
            {
                return AffiliatesTemplates.TryGetTemplatesVerticalCategories();
            }
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Any "All" entry is removed first, then the fixed names are passed to Reorder with rising
        /// indices: power-user first, My templates unless that presentation is open, then the
        /// shared libraries, then the affiliate entry.
        /// </summary>
        private void ReorderHorizontalCategories(List<ZaltaVan.ViewModels.Common.PuCategoryViewModel> categories)
        {
            RemoveCategoryAll(categories);
            var i = 0;
            Reorder(categories, i, POWER_USER_TEMPLATES_KEY);
            i++;
            if (!InsertMyTemplates.IsMyTemplatesPresentationOpen)
            {
                Reorder(categories, i, MY_TEMPLATES_KEY);
                i++;
            }
            if (ServerManager.Instance.HasSharedSlideLibraries)
            {
                var titles = new List<string>();
                foreach (var slideLibrary in ServerManager.Instance.SharedSlideLibraries)
                {
                    // Gives repeated library names the same " (n)" suffix scheme used when the
                    // categories were created. Example: two libraries named "Sales" give "Sales"
                    // and "Sales (2)".
                    var j = 2;
                    var title = slideLibrary.Name;
                    while (titles.Contains(title))
                    {
                        title = string.Format("{0} ({1})", slideLibrary.Name, j);
                        j++;
                    }
                    Reorder(categories, i, title);
                    i++;
                    titles.Add(title);
                }
            }
            if (ServerManager.Instance.HasTemplateAffiliates)
            {
                Reorder(categories, i, "More templates");
            }
            // The first category is checked so that a mode is active, and the absence of any
            // category is logged.
            HorizontalCategories = new ObservableCollection<ZaltaVan.ViewModels.Common.PuCategoryViewModel>(categories);
            if (HorizontalCategories.Count > 0)
            {
                HorizontalCategories[0].IsChecked = true;
                return;
            }
            LogHelper.Error("There are no horizontal categories");
        }

        private void ReorderVerticalCategories(List<ZaltaVan.ViewModels.Common.PuCategoryViewModel> categories)
        {
            // Everything is unchecked first so that only the first category ends up checked.
            foreach (var category in categories)
            {
                category.IsChecked = false;
            }
            // Affiliate categories keep their order. The other modes pass through
            // TryReorderLiteVersion, and "All" goes at the index it returns.
            if (!IsAffiliateProgram)
            {
                var i = 0;
                i = TryReorderLiteVersion(categories, i);
                Reorder(categories, i, "All");
            }
            VerticalCategories = new ObservableCollection<ZaltaVan.ViewModels.Common.PuCategoryViewModel>(categories);
            if (VerticalCategories.Count > 0)
            {
                VerticalCategories[0].IsChecked = true;
                return;
            }
            // With no categories, the log names the horizontal category when one is checked.
            var horizontalCategory = GetHorizontalCategory();
            if (horizontalCategory != null)
            {
                LogHelper.Error(string.Format("There are no vertical categories in horizontal category: {0}", horizontalCategory.Name));
                return;
            }
            LogHelper.Error("There are no horizontal categories");
        }

        private void UpdateImageInCategories()
        {
            // Reloads images for CurrentCategory within the checked horizontal category, then
            // re-raises the mode flags.
            UpdateImageInCategories(GetPuImages(CurrentCategory, GetHorizontalCategory()));
            RaisePropertyChangedMvvmLight(() => IsEditableTemplate);
            RaisePropertyChangedMvvmLight(() => IsPowerUserTemplate);
        }

        /// <summary>
        /// Saves the presentation before inserting and gives up with false if the save fails.
        /// Exceptions are logged and turned into false. ProgressManager.Hide runs in finally, so
        /// every path, including the early return, hides progress.
        /// </summary>
        private bool TryInsertTemplate(PuLibraryItemResource puImageTemplate)
        {
            try
            {
                if (!SydaRel.Model.Managers.PresentationManager.Instance.TrySavePresentation())
                {
                    return false;
                }
                if (IsPowerUserTemplate)
                {
                    return PowerUserTemplates.TryInsertTemplate(puImageTemplate);
                }
                if (IsEditableTemplate)
                {
                    return MyTemplates.TryInsertTemplate(puImageTemplate);
                }
                if (IsAffiliateProgram)
                {
                    return AffiliatesTemplates.TryInsertTemplate(puImageTemplate);
                }
                if (IsCompanyTemplate)
                {
                    return CompanyTemplates.TryInsertTemplate(puImageTemplate);
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
            finally
            {
                ProgressManager.Hide();
            }
            return false;
        }

        private static void RemoveCategoryAll(List<ZaltaVan.ViewModels.Common.PuCategoryViewModel> categories)
        {
            // Removes every category named "All", not only the first.
            categories.RemoveAll(x => x.Name == "All");
        }

        /// <summary>
        /// Holds the single affiliate tile shown in affiliate mode; replaced on each category
        /// click.
        /// </summary>
        private List<PuAffiliateImageViewModel> affiliateImageViewModels = new List<PuAffiliateImageViewModel>();
        private CustomRelayCommand<PuAffiliate> _navigateToAffiliateCommand;
        /// <summary>
        /// Maps each unique horizontal category name to its shared library. Entries are written by
        /// indexer, so a repeated name overwrites the earlier entry, and nothing here removes
        /// entries.
        /// </summary>
        protected Dictionary<string, PuSharedSlideLibrary> CompanyPuSharedLibraries = new Dictionary<string, PuSharedSlideLibrary>();
    }
}
