/*
 * Drives an icon-picker dialog over five icon sets: shape icons, pictures, flags, the user's own
 * image icons and affiliate links. Each set is an InsertIconsImpl kept in one keyed dictionary.
 * The name of the checked horizontal category decides which set answers each request for vertical
 * categories, images or search results. Initialize must run first: it subscribes to selection
 * changes, loads each set, then builds and orders the category lists. Clicking a horizontal or
 * vertical category rebuilds PuImagesInCategory, and OkCommand inserts whatever is selected in
 * four of the sets and then closes the dialog.
 */
using ZaltaVan.Model.Images;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Input;
using GalaSoft.MvvmLight.Command;
using ZaltaVan.Model.Affiliates;
using ZaltaVan.Model.Enums;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.Interfaces;
using ZaltaVan.Views.Helpers;
using SydaRel.ViewModels.Content;
using SydaRel.ViewModels.Interfaces;
using PuCommon.Model.Logging;
using ZaltaVan.Model;
using SydaRel.ViewModels.Templates;

namespace SydaRel.ViewModels.Icons
{
    public class InsertIconsViewModel : InsertResourcesViewModel, IOkCancelCommand
    {

        /// <summary>
        /// Dictionary keys for the five sets. They are internal keys only, separate from the
        /// category names shown to the user, which are the literals compared in the Is* properties
        /// below.
        /// </summary>
        private const string POWER_USER_SHAPE_ICONS_KEY = "Power-user shape icons";
        private const string POWER_USER_IMAGE_ICONS_KEY = "Power-user image icons";
        private const string POWER_USER_FLAG_ICONS_KEY = "Power-user flag icons";
        private const string MY_IMAGE_ICONS_KEY = "My image icons";
        private const string AFFILIATES_KEY = "Affiliates icons";

        /// <summary>
        /// Backing field for PublishedIconsInsertion. It stays null until the first read, which
        /// creates all five sets together.
        /// </summary>
        private Dictionary<string, InsertIconsImpl> _publishedIconsInsertion;

        private CustomRelayCommand<PuAffiliate> _navigateToAffiliateCommand;

        /// <summary>
        /// The Is* checks compare the checked horizontal category's name against fixed literals.
        /// Those literals must match the names added in GetLazyLoadingHorizontalCategories and
        /// ReorderHorizontalCategories. The four literal checks test one name against four
        /// different strings, so at most one of them is true at a time.
        /// </summary>
        public bool IsPuShapeIcons { get { return GetHorizontalCategory().Name == "Shape icons"; } }
        public bool IsPuImageIcons { get { return GetHorizontalCategory().Name == "Pictures"; } }
        public bool IsPuFlagIcons { get { return GetHorizontalCategory().Name == "Flags"; } }
        /// <summary>
        /// True when the current horizontal name is one of the user's image categories and is not
        /// one of the four fixed names. For example, a user category also called "Flags" is treated
        /// as the flag set, so no two Is* properties are ever true together.
        /// </summary>
        public bool IsMyImageIcons { get { return MyImageIcons.TryGetHorizontalCategories().Any(c => c.Name == GetHorizontalCategory().Name) && !IsPuShapeIcons && !IsPuImageIcons && !IsPuFlagIcons && !IsAffiliateProgram; } }
        public bool IsAffiliateProgram { get { return GetHorizontalCategory().Name == "More icons"; } }

        /// <summary>
        /// Created once and then reused, so every typed accessor below returns the same instance on
        /// each read. Selection state held inside a set therefore survives category switches.
        /// </summary>
        public Dictionary<string, InsertIconsImpl> PublishedIconsInsertion => _publishedIconsInsertion ?? (_publishedIconsInsertion = new Dictionary<string, InsertIconsImpl>
        {
            {POWER_USER_IMAGE_ICONS_KEY, new InsertPuImageIcons()},
            {POWER_USER_SHAPE_ICONS_KEY, new InsertPuShapeIcons()},
            {POWER_USER_FLAG_ICONS_KEY, new InsertPuFlagIcons()},
            {MY_IMAGE_ICONS_KEY, new InsertMyImageIcons()},
            {AFFILIATES_KEY, new InsertAffiliatesIcons()}
        });

        /// <summary>
        /// Each accessor casts the entry stored under its own key. The concrete type created in
        /// PublishedIconsInsertion for that key is the same as the cast type, so the cast cannot
        /// fail as long as the two stay in step.
        /// </summary>
        public InsertPuShapeIcons PuShapeIcons { get { return (InsertPuShapeIcons)PublishedIconsInsertion[POWER_USER_SHAPE_ICONS_KEY]; } }
        public InsertPuImageIcons PuImageIcons { get { return (InsertPuImageIcons)PublishedIconsInsertion[POWER_USER_IMAGE_ICONS_KEY]; } }
        public InsertPuFlagIcons PuFlagIcons { get { return (InsertPuFlagIcons)PublishedIconsInsertion[POWER_USER_FLAG_ICONS_KEY]; } }
        public InsertMyImageIcons MyImageIcons { get { return (InsertMyImageIcons)PublishedIconsInsertion[MY_IMAGE_ICONS_KEY]; } }
        public InsertAffiliatesIcons AffiliatesIcons { get { return (InsertAffiliatesIcons)PublishedIconsInsertion[AFFILIATES_KEY]; } }

        /// <summary>
        /// True if any of the five sets, including affiliates, reports a selected icon. The view is
        /// told to re-read this through the selection-change handler wired in Initialize.
        /// </summary>
        public bool CanExecute { get { return HasSelectedIcons(); } }

        /// <summary>
        /// Search is offered for every category except the affiliate one, which is the only case
        /// where PerformSearch throws on purpose.
        /// </summary>
        public bool IsSearcheableCategory { get { return !IsAffiliateProgram; } }

        public ICommand NavigateToAffiliateCommand
        {
            get
            {
                // Created on first access and cached. The handler logs the affiliate's name and
                // hands its Url to Process.Start, which opens it through the shell's default
                // handler. It expects a non-null affiliate, because it reads Name before anything
                // else.
                return _navigateToAffiliateCommand ??
                       (_navigateToAffiliateCommand = new CustomRelayCommand<PuAffiliate>(
                           affiliate =>
                           {
                               ZaltaVan.Model.Helpers.LogHelper.Information("Click on affiliate: " + affiliate.Name);
                               Process.Start(affiliate.Url);
                           }));
            }
        }

        internal void Initialize()
        {
            // The same handler is subscribed here and also given to MyImageIcons, so selection
            // changes from either source make the view re-read CanExecute.
            OnIsSelectedChange += InsertResourcesViewModel_OnIsSelectedChange;
            // The three library sets are loaded from images of their own FolderType. The user and
            // affiliate sets load through their own Initialize overloads.
            PuShapeIcons.Initialize(GetPuImages(FolderType.ShapeIcons));
            PuImageIcons.Initialize(GetPuImages(FolderType.Icons));
            PuFlagIcons.Initialize(GetPuImages(FolderType.Flags));
            MyImageIcons.Initialize(InsertResourcesViewModel_OnIsSelectedChange);
            AffiliatesIcons.Initialize();

            // Builds the horizontal list and checks index 0 before asking for vertical categories.
            // GetIconsVerticalCategories depends on the checked horizontal category to pick a set,
            // and throws if none matches.
            HorizontalCategories = new System.Collections.ObjectModel.ObservableCollection<PuCategoryViewModel>(this.GetHorizontalCategories());
            InsertResourcesViewModel.CheckCategory(HorizontalCategories, 0);
            VerticalCategories = new System.Collections.ObjectModel.ObservableCollection<PuCategoryViewModel>(GetIconsVerticalCategories(HorizontalCategories[0]));
            // Reorder replaces both collections again in the fixed display order, overriding the
            // initial order produced by GetHorizontalCategories.
            Reorder();

            // The first image list is taken from the shape-icon set. This matches
            // ReorderHorizontalCategories, which places "Shape icons" at index 0 and checks that
            // entry.
            PuImagesInCategory = new System.Collections.ObjectModel.ObservableCollection<IPuImageViewModel>(PuShapeIcons.Images.Where(i=>i.PuLibraryItemResource.HasVerticalCategory(GetVerticalCategory().Name)).ToList());
        }

        private void InsertResourcesViewModel_OnIsSelectedChange(object sender, EventArgs e)
        {
            // Raised only for CanExecute. The handler ignores its arguments, so any selection
            // change anywhere triggers a re-read.
            RaisePropertyChanged("CanExecute");
        }

        protected override void Reorder()
        {
            // Horizontal categories are ordered first, because the vertical list is then taken
            // from HorizontalCategories[0] of the newly built collection.
            ReorderHorizontalCategories(this.GetHorizontalCategories());
            ReorderVerticalCategories(GetIconsVerticalCategories(HorizontalCategories[0]));
        }

        private void ReorderVerticalCategories(List<PuCategoryViewModel> categories)
        {
            // Clears every IsChecked flag first so no earlier check mark survives into the rebuilt
            // list. Index 0 is checked again at the end.
            foreach (var puCategoryViewModel in categories)
            {
                puCategoryViewModel.IsChecked = false;
            }
            TryReorderLiteVersion(categories);
            VerticalCategories = new System.Collections.ObjectModel.ObservableCollection<PuCategoryViewModel>(categories);
            InsertResourcesViewModel.CheckCategory(VerticalCategories, 0);
        }

        private void ReorderHorizontalCategories(List<PuCategoryViewModel> categories)
        {
            // Each fixed name and each user category gets the next position. For example, with two
            // user categories, shape icons, pictures and flags take 0, 1 and 2, the user
            // categories take 3 and 4, and "More icons" takes 5. The last call uses index without
            // increment because nothing follows it.
            int index = 0;
            Reorder(categories, index++, "Shape icons");
            Reorder(categories, index++, "Pictures");
            Reorder(categories, index++, "Flags");

            foreach (var puCategoryViewModel in MyImageIcons.TryGetHorizontalCategories())
            {
                Reorder(categories, index++, puCategoryViewModel.Name);
            }
            // The affiliate category is added only when the server reports icon affiliates. Both
            // this list and GetLazyLoadingHorizontalCategories apply the same condition, so the
            // two lists contain the same names.
            if (ZaltaVan.Model.Helpers.ServerManager.Instance.HasIconAffiliates)
            {
                Reorder(categories, index, "More icons");
            }
            HorizontalCategories = new System.Collections.ObjectModel.ObservableCollection<PuCategoryViewModel>(categories);
            // Marks the first entry as current directly on the new collection. An empty category
            // list would throw here, but the three fixed names are always added first.
            HorizontalCategories[0].IsChecked = true;

        }

        /// <summary>
        /// Fills the caller's list in the display order: the three fixed names, then each user
        /// category by name, then "More icons" when affiliates exist. New PuCategoryViewModel
        /// objects are created, so none of the user set's own category objects are shared.
        /// </summary>
        protected override void GetLazyLoadingHorizontalCategories(List<PuCategoryViewModel> categories)
        {
            categories.Add(new PuCategoryViewModel { Name = "Shape icons" });
            categories.Add(new PuCategoryViewModel { Name = "Pictures" });
            categories.Add(new PuCategoryViewModel { Name = "Flags" });
            foreach (var puCategoryViewModel in MyImageIcons.TryGetHorizontalCategories())
            {
                categories.Add(new PuCategoryViewModel { Name = puCategoryViewModel.Name });
            }
            if (ZaltaVan.Model.Helpers.ServerManager.Instance.HasIconAffiliates)
            {
                categories.Add(new PuCategoryViewModel { Name = "More icons" });
            }
            
        }

        /// <summary>
        /// Routes to the set that owns the currently checked horizontal category. The parameter is
        /// passed through unchanged, and the choice is made by the Is* checks rather than by the
        /// parameter. If nothing matches, it throws NotImplementedException.
        /// </summary>
        private List<PuCategoryViewModel> GetIconsVerticalCategories(PuCategoryViewModel horizontalCategory)
        {
            if (IsPuShapeIcons) { return PuShapeIcons.TryGetVerticalCategories(horizontalCategory); }
            if (IsPuImageIcons) { return PuImageIcons.TryGetVerticalCategories(horizontalCategory); }
            if (IsPuFlagIcons) { return PuFlagIcons.TryGetVerticalCategories(horizontalCategory); }
            if (IsMyImageIcons) { return MyImageIcons.TryGetVerticalCategories(horizontalCategory); }
            if (IsAffiliateProgram) { return AffiliatesIcons.TryGetVerticalCategories(horizontalCategory); }
            throw new NotImplementedException();
        }

        private bool HasSelectedIcons()
        {
            // Stops at the first set that reports a selection, so a selection in the first set
            // checked skips the others.
            return PublishedIconsInsertion.Values.Any(insertIconsImpl => insertIconsImpl.HasSelectedIcons());
        }

        /// <summary>
        /// Inserts from four sets in a fixed order. The affiliate set is not called here, since its
        /// entries are links opened through NavigateToAffiliateCommand.
        /// </summary>
        private void InsertIcons()
        {
            PuShapeIcons.TryInsertIcons();
            PuImageIcons.TryInsertIcons();
            PuFlagIcons.TryInsertIcons();
            MyImageIcons.TryInsertIcons();
        }

        protected override List<IPuImageViewModel> PerformSearch(string text)
        {
            // The vertical category is read once and then passed to the set that matches the
            // current horizontal category. An affiliate category ends in an explicit exception,
            // matching IsSearcheableCategory being false.
            var category = GetVerticalCategory();
            if (IsPuShapeIcons) { return PuShapeIcons.Search(text, category); }
            if (IsPuImageIcons) { return PuImageIcons.Search(text, category); }
            if (IsPuFlagIcons) { return PuFlagIcons.Search(text, category); }
            if (IsMyImageIcons) { return MyImageIcons.Search(text, category); }
            if (IsAffiliateProgram) { throw new NotImplementedException("No search for affiliates icons"); }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Same routing as PerformSearch, but without a search term. Each image must belong to both
        /// the current vertical and the current horizontal category, as tested in
        /// IsInCurrentCategories.
        /// </summary>
        public List<IPuImageViewModel> GetIconsInCategory()
        {
            if (IsPuShapeIcons) { return PuShapeIcons.Images.Where(IsInCurrentCategories).ToList(); }
            if (IsPuImageIcons) { return PuImageIcons.Images.Where(IsInCurrentCategories).ToList(); }
            if (IsPuFlagIcons) { return PuFlagIcons.Images.Where(IsInCurrentCategories).ToList(); }
            if (IsMyImageIcons) { return MyImageIcons.Images.Where(IsInCurrentCategories).ToList(); }
            if (IsAffiliateProgram) { return AffiliatesIcons.Images.Where(IsInCurrentCategories).ToList(); }
            throw new NotImplementedException();
        }

        private bool IsInCurrentCategories(IPuImageViewModel image)
        {
            // Both names are re-read on every call, so the filter follows whatever categories are
            // checked at the moment it runs.
            return image.PuLibraryItemResource.HasVerticalCategory(GetVerticalCategory().Name) && image.PuLibraryItemResource.HasHorizontalCategory(GetHorizontalCategory().Name);
        }

        /// <summary>
        /// Holds the single-item list shown for the current affiliate category. It is replaced, not
        /// added to, on each affiliate click.
        /// </summary>
        private List<PuAffiliateImageViewModel> _puAffiliateImageViewModels = new List<PuAffiliateImageViewModel>();

        private CustomRelayCommand<IPuImageViewModel> _selectTuileCommand;

        public ICommand SelectTuileCommand
        {
            get
            {
                // Toggles selection on the clicked image. The can-execute predicate disables the
                // command for a null parameter, so the toggle never runs on null.
                return _selectTuileCommand ?? (_selectTuileCommand = new CustomRelayCommand<IPuImageViewModel>(
                           puImageViewModel =>
                           {
                               puImageViewModel.IsSelected = !puImageViewModel.IsSelected;
                           },
                           puImage => puImage != null
                           ));
            }
        }

        private CustomRelayCommand<PuCategoryViewModel> _horizontalCategoryCommand;

        public ICommand HorizontalCategoryCommand
        {
            get
            {
                // On a horizontal click, the current vertical categories are rebuilt, index 0 is
                // checked, and the images are filtered by that first vertical name. The Is* checks
                // read the checked horizontal category rather than the clicked parameter, so they
                // depend on that category already being checked when the command runs. Only one
                // branch can match, even though they are separate if statements.
                return _horizontalCategoryCommand ?? (_horizontalCategoryCommand = new CustomRelayCommand<PuCategoryViewModel>(
                           horizontalCategory =>
                           {
                               ZaltaVan.Model.Helpers.LogHelper.Information("Click on horizontal category: " + horizontalCategory.Name);
                               RaisePropertyChangedMvvmLight("CurrentCategory");
                               if (IsPuShapeIcons)
                               {
                                   VerticalCategories = new System.Collections.ObjectModel.ObservableCollection<PuCategoryViewModel>(PuShapeIcons.TryGetVerticalCategories(horizontalCategory));
                                   InsertResourcesViewModel.CheckCategory(VerticalCategories, 0);
                                   PuImagesInCategory = new System.Collections.ObjectModel.ObservableCollection<IPuImageViewModel>(PuShapeIcons.Images.Where(i => i.PuLibraryItemResource.HasVerticalCategory(VerticalCategories[0].Name)));
                               }
                               if (IsPuImageIcons)
                               {
                                   VerticalCategories = new System.Collections.ObjectModel.ObservableCollection<PuCategoryViewModel>(PuImageIcons.TryGetVerticalCategories(horizontalCategory));
                                   InsertResourcesViewModel.CheckCategory(VerticalCategories, 0);
                                   PuImagesInCategory = new System.Collections.ObjectModel.ObservableCollection<IPuImageViewModel>(PuImageIcons.Images.Where(i => i.PuLibraryItemResource.HasVerticalCategory(VerticalCategories[0].Name)));
                               }
                               if (IsPuFlagIcons)
                               {
                                   VerticalCategories = new System.Collections.ObjectModel.ObservableCollection<PuCategoryViewModel>(PuFlagIcons.TryGetVerticalCategories(horizontalCategory));
                                   InsertResourcesViewModel.CheckCategory(VerticalCategories, 0);
                                   PuImagesInCategory = new System.Collections.ObjectModel.ObservableCollection<IPuImageViewModel>(PuFlagIcons.Images.Where(i => i.PuLibraryItemResource.HasVerticalCategory(VerticalCategories[0].Name)));
                               }
                               if (IsMyImageIcons)
                               {
                                   VerticalCategories = new System.Collections.ObjectModel.ObservableCollection<PuCategoryViewModel>(MyImageIcons.TryGetVerticalCategories(horizontalCategory));
                                   InsertResourcesViewModel.CheckCategory(VerticalCategories, 0);
                                   // The user set is the only non-affiliate branch that also
                                   // filters by horizontal name. This keeps one user category's
                                   // images out of another that shares a vertical name.
                                   PuImagesInCategory = new System.Collections.ObjectModel.ObservableCollection<IPuImageViewModel>(MyImageIcons.Images.Where(i => i.PuLibraryItemResource.HasVerticalCategory(VerticalCategories[0].Name) && i.PuLibraryItemResource.HasHorizontalCategory(GetHorizontalCategory().Name)));
                               }
                               if (IsAffiliateProgram)
                               {
                                   var categories = AffiliatesIcons.TryGetVerticalCategories(horizontalCategory);
                                   // This branch goes through ReorderVerticalCategories, which
                                   // also clears old check marks and applies
                                   // TryReorderLiteVersion, unlike the other branches. The
                                   // affiliate is then looked up by the name of the first vertical
                                   // category.
                                   ReorderVerticalCategories(new List<PuCategoryViewModel>(categories));
                                   _puAffiliateImageViewModels = new List<PuAffiliateImageViewModel>
                                       {
                                           new PuAffiliateImageViewModel(ZaltaVan.Model.Helpers.ServerManager.Instance.IconAffiliates.FirstOrDefault(a => a.Name == VerticalCategories[0].Name))
                                       };
                                   PuImagesInCategory = new System.Collections.ObjectModel.ObservableCollection<IPuImageViewModel>(_puAffiliateImageViewModels);
                               }
                               // Raised last, after the category switch, so the view re-reads
                               // whether search applies to the new category.
                               RaisePropertyChangedMvvmLight("IsSearcheableCategory");
                           }));
            }
        }

        private CustomRelayCommand<PuCategoryViewModel> _verticalVerticalCategoryCommand;

        public ICommand VerticalCategoryCommand
        {
            get
            {
                // A vertical click keeps the current horizontal category and only re-filters
                // images by the clicked name. Here the branches are else-if because only one can
                // apply.
                return _verticalVerticalCategoryCommand ?? (_verticalVerticalCategoryCommand = new CustomRelayCommand<PuCategoryViewModel>(
                           category =>
                           {
                               ZaltaVan.Model.Helpers.LogHelper.Information("Click on vertical category: " + category.Name);
                               RaisePropertyChangedMvvmLight("CurrentCategory");
                               if (IsPuShapeIcons)
                               {
                                   PuImagesInCategory = new System.Collections.ObjectModel.ObservableCollection<IPuImageViewModel>(PuShapeIcons.Images.Where(i => i.PuLibraryItemResource.HasVerticalCategory(category.Name)));
                               }
                               else if (IsPuImageIcons)
                               {
                                   PuImagesInCategory = new System.Collections.ObjectModel.ObservableCollection<IPuImageViewModel>(PuImageIcons.Images.Where(i => i.PuLibraryItemResource.HasVerticalCategory(category.Name)));
                               }
                               else if (IsPuFlagIcons)
                               {
                                   PuImagesInCategory = new System.Collections.ObjectModel.ObservableCollection<IPuImageViewModel>(PuFlagIcons.Images.Where(i => i.PuLibraryItemResource.HasVerticalCategory(category.Name)));
                               }
                               else if (IsMyImageIcons)
                               {
                                   PuImagesInCategory = new System.Collections.ObjectModel.ObservableCollection<IPuImageViewModel>(MyImageIcons.Images.Where(i => i.PuLibraryItemResource.HasVerticalCategory(category.Name) && i.PuLibraryItemResource.HasHorizontalCategory(GetHorizontalCategory().Name)));
                               }
                               else if (IsAffiliateProgram)
                               {
                                   // For affiliates, the clicked vertical name selects the
                                   // affiliate from ServerManager's IconAffiliates, and a
                                   // single-item list is shown.
                                   _puAffiliateImageViewModels = new List<PuAffiliateImageViewModel>
                                       {
                                           new PuAffiliateImageViewModel(ZaltaVan.Model.Helpers.ServerManager.Instance.IconAffiliates.FirstOrDefault(a => a.Name == category.Name))
                                       };
                                   PuImagesInCategory = new System.Collections.ObjectModel.ObservableCollection<IPuImageViewModel>(_puAffiliateImageViewModels);
                               }
                           }));
            }
        }
        private CustomRelayCommand _okCommand;

        public ICommand OkCommand
        {
            get
            {
                // Created once and without a can-execute predicate. The sequence is log, insert
                // from the four sets, call AfterTempFolderUsed, then Close. AfterTempFolderUsed
                // runs only after insertion has finished.
                return _okCommand ?? (_okCommand = new CustomRelayCommand(
                           () =>
                           {
                               ZaltaVan.Model.Helpers.LogHelper.Information("Trying to insert selected icons");
                               InsertIcons();
                               ZaltaVan.Model.Resources.Resource.Instance.AfterTempFolderUsed();
                               Close();
                           }));
            }
        }
    }
}
