/*
 * Manages the user's own template presentation at the MY_TEMPLATES path. The presentation is
 * opened lazily through MyTemplatesPresentation; every method that edits it saves, closes it and
 * clears the field, so the next access reopens it. Initialize reads the templates into _myImages
 * and the inherited DictMySlides. Categories are stored per slide in the
 * POWER_USER_VERTICAL_CATEGORIES tag as name and used-flag pairs, and "All" is never written.
 * Category changes rewrite the tags on every slide first and then update the cached image view
 * models.
 */
using ZaltaVan.Model.Images;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Resources;
using ZaltaVan.ViewModels.Common;
using SydaRel.Model;
using SydaRel.Model.Helpers;
using SydaRel.Model.Managers;
using SydaRel.ViewModels.Interfaces;
using Task = System.Threading.Tasks.Task;
using PuCommon.Model.Logging;
using ZaltaVan.ViewModels.Images;

namespace SydaRel.ViewModels.Templates
{
    public class InsertMyTemplates : InsertCategorizableTemplates
    {
        /// <summary>
        /// Cached images; Initialize returns it once it holds anything, and DeleteSlide removes
        /// entries from it.
        /// </summary>
        private readonly List<IPuImageViewModel> _myImages = new List<IPuImageViewModel>();

        /// <summary>
        /// Backing field for the lazy getter; callers set it to null after closing the presentation
        /// so a closed object is never reused.
        /// </summary>
        public Presentation _myTemplatesPresentation;

        public Presentation MyTemplatesPresentation
        {
            get { return _myTemplatesPresentation ??
                        (_myTemplatesPresentation =
                            PresentationManager.Instance.Open(Constants.Instance.MY_TEMPLATES, false));
            }
        }

        /// <summary>
        /// Walks every presentation open in the application and compares its FullName to the path
        /// with exact, case-sensitive string equality.
        /// </summary>
        public static bool IsMyTemplatesPresentationOpen
        {
            get
            {
                foreach (Presentation presentation in ConstantsPpt.Instance.Application.Presentations)
                {
                    if (presentation.FullName == Constants.Instance.MY_TEMPLATES)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Filters the cached images only, so the result is empty until Initialize has loaded them.
        /// </summary>
        public List<IPuImageViewModel> GetPuImages(string verticalCategory)
        {
            var result = new List<IPuImageViewModel>();
            foreach (var image in _myImages)
            {
                if (image.PuLibraryItemResource.HasVerticalCategory(verticalCategory))
                    result.Add(image);
            }
            return result;
        }

        public List<IPuImageViewModel> Initialize()
        {
            // An empty load leaves the cache empty, so a later call tries again.
            if (_myImages.Count > 0)
                return _myImages;

            var listImages = new List<IPuImageViewModel>();
            // When the file is already open elsewhere, the user is warned and an empty list is
            // returned without touching the cache.
            if (IsMyTemplatesPresentationOpen)
            {
                NotificationManager.AddNotification(
                    new Notification(
                        @"My templates are already open in another window, but you can still insert other templates in your presentation.",
                        "My templates are already open",
                        NotificationType.Warning,
                        7));
                return listImages;
            }

            try
            {
                ProgressManager.Update("Initializing My templates");

                // A missing file is first restored from the embedded default copy.
                if (!File.Exists(Constants.Instance.MY_TEMPLATES))
                {
                    EmbeddedResource.Instance.CopyFileIfNotExist(Constants.Instance.MY_TEMPLATES_ADDIN);
                }

                using (var comMyTemplatesPresentation =
                    new ComWrapper<Presentation>(PresentationManager.Instance.Open(Constants.Instance.MY_TEMPLATES)))
                {
                    try
                    {
                        listImages = InitializeTemplates(comMyTemplatesPresentation.ComObject, "My templates", DictMySlides);
                        _myImages.AddRange(listImages);
                        // The finally block closes the presentation before this value reaches the
                        // caller.
                        return listImages;
                    }
                    finally
                    {
                        PresentationManager.Instance.Close(comMyTemplatesPresentation.ComObject, true);
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return listImages;
            }
        }

        /// <summary>
        /// Blank names return an empty list without opening the file. Otherwise the result is the
        /// refreshed category list, or an empty list when the name is already taken.
        /// </summary>
        public List<PuCategoryViewModel> AddCategory(String categoryText)
        {
            var result = new List<PuCategoryViewModel>();
            if (string.IsNullOrWhiteSpace(categoryText))
                return result;

            LogHelper.Information(String.Format("Adding category: {0}", categoryText));
            result = TryAddVerticalCategory(categoryText);
            Helper.MoveMouse();
            return result;
        }

        /// <summary>
        /// On each slide it reads the categories, drops "All", and rejects a name that already
        /// exists. It then appends the new category as unused and writes the tag back.
        /// </summary>
        private List<PuCategoryViewModel> TryAddVerticalCategory(string categoryText)
        {
            try
            {
                foreach (Slide slide in MyTemplatesPresentation.Slides)
                {
                    var categories = GetCategories(slide);
                    RemoveCategoryAll(categories);
                    if (categories.Find(c => c.Name == categoryText) != null)
                    {
                        NotificationManager.AddNotification(
                            new Notification(
                                @"This name is already used in another category.",
                                "Invalid category name",
                                NotificationType.Warning,
                                7));
                        return new List<PuCategoryViewModel>();
                    }
                    categories.Add(new PuTemplateCategory {Name = categoryText, IsUsed = false});
                    var stringCategories = GetCategoriesAsTag(categories);
                    slide.Tags.Add("POWER_USER_VERTICAL_CATEGORIES", stringCategories);
                }
            }
            finally
            {
                // Runs also on the duplicate-name return, so the file is always saved, closed and
                // released for reopening.
                MyTemplatesPresentation.Save();
                PresentationManager.Instance.Close(MyTemplatesPresentation, false);
                _myTemplatesPresentation = null;
            }

            foreach (var image in _myImages)
            {
                var puimage = image.PuLibraryItemResource;
                if (puimage.HasVerticalCategory(categoryText) && puimage.HasHorizontalCategory("My templates"))
                    puimage.AddVerticalCategory(new PuCategoryViewModel(categoryText));
            }

            // Reads the categories again from the file, which reopens it and closes it afterwards.
            return TryGetTemplatesVerticalCategories();
        }

        public List<PuCategoryViewModel> TryGetTemplatesVerticalCategories()
        {
            // Only the names are kept; the used flags are dropped.
            return GetMyTemplatesVerticalCategories(true).Select(c => new PuCategoryViewModel(c.Name)).ToList();
        }

        /// <summary>
        /// Merges the categories of all slides by name, keeping the first occurrence. For example,
        /// slides with [A, B] and [B, C] give [A, B, C], and B's flag comes from the first slide.
        /// Passing false leaves the presentation open so a caller already iterating its slides can
        /// keep using it.
        /// </summary>
        public List<PuTemplateCategory> GetMyTemplatesVerticalCategories(bool shouldClose)
        {
            var categories = new List<PuTemplateCategory>();
            try
            {
                foreach (Slide slide in MyTemplatesPresentation.Slides)
                {
                    foreach (var cate in GetCategories(slide))
                    {
                        if(categories.All(c => c.Name != cate.Name))
                            categories.Add(cate);
                    }
                }
                return categories;
            }
            finally
            {
                if (shouldClose)
                {
                    PresentationManager.Instance.Close(MyTemplatesPresentation);
                    _myTemplatesPresentation = null;
                }
            }
        }

        /// <summary>
        /// Asks for confirmation first; the cached image is removed only when the slide was
        /// actually deleted from the file.
        /// </summary>
        public bool DeleteSlide(PuImageViewModel currentPuImageViewModel)
        {
            LogHelper.Information("Trying to delete the selected template");
            if (DialogResult.Yes == MessageBox.Show(String.Format(
                @"Do you really want to delete this template? It will be removed from every category.{0}This action cannot be cancelled.",
                Environment.NewLine), "Confirm template deletion",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question))
            {
                if (TryDeleteTemplate(currentPuImageViewModel.PuLibraryItemResource))
                {
                    _myImages.Remove(currentPuImageViewModel);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Changes the categories of the image in memory, then rebuilds every slide's tag from the
        /// cached images.
        /// </summary>
        public void DeleteFromCategory(PuImageViewModel currentPuImageViewModel, PuCategoryViewModel currentCategory)
        {
            LogHelper.Information("Trying to delete the selected template from category: " + currentCategory.Name);
            currentPuImageViewModel.PuLibraryItemResource.RemoveVerticalCategory(currentCategory);
            UpdateSlideVerticalCategoriesTags();
        }

        public void AddToCategory(PuCategoryViewModel category, PuImageViewModel currentPuImageViewModel)
        {
            LogHelper.Information("Adding the selected template to category: " + category.Name);
            currentPuImageViewModel.PuLibraryItemResource.AddVerticalCategory(category);
            UpdateSlideVerticalCategoriesTags();
        }

        public void MoveToCategory(PuCategoryViewModel category, PuImageViewModel currentPuImageViewModel,
            PuCategoryViewModel currentCategory)
        {
            LogHelper.Information("Moving the selected template to category: " + category.Name);
            // Removal happens before adding, so moving into the category it already has still
            // leaves it in that category.
            currentPuImageViewModel.PuLibraryItemResource.RemoveVerticalCategory(currentCategory);
            currentPuImageViewModel.PuLibraryItemResource.AddVerticalCategory(category);
            UpdateSlideVerticalCategoriesTags();
        }

        public bool EditCategory(string newCategoryName, PuCategoryViewModel currentCategory)
        {
            LogHelper.Information(String.Format("Editing the category: {0}", newCategoryName));
            // Blank names are rejected before the file is opened.
            if (string.IsNullOrWhiteSpace(newCategoryName))
                return false;
            if (TryEditVerticalCategory(newCategoryName, currentCategory))
                return true;
            return false;
        }

        /// <summary>
        /// On each slide it rejects a new name that is already present. It then replaces the old
        /// entry with the new name while keeping the old used flag; the renamed entry ends up last
        /// in the list. Afterwards the cached images from My templates that carried the old name
        /// are renamed too.
        /// </summary>
        private bool TryEditVerticalCategory(string categoryText, PuCategoryViewModel currentCategory)
        {
            var oldCategoryName = currentCategory.Name;
            try
            {
                foreach (Slide slide in MyTemplatesPresentation.Slides)
                {
                    var categories = GetCategories(slide);
                    if (categories.Find(c => c.Name == categoryText) != null)
                    {
                        NotificationManager.AddNotification(new Notification(
                            @"This name is already used in another category.", "Invalid category name",
                            NotificationType.Warning, 7));
                        return false;
                    }
                    var wasUsed = categories.Exists(c => c.Name == oldCategoryName && c.IsUsed);
                    categories.RemoveAt(categories.FindIndex(c => c.Name == oldCategoryName));
                    categories.Add(new PuTemplateCategory {Name = categoryText, IsUsed = wasUsed});
                    var stringCategories = GetCategoriesAsTag(categories);
                    slide.Tags.Add("POWER_USER_VERTICAL_CATEGORIES", stringCategories);
                }
            }
            finally
            {
                MyTemplatesPresentation.Save();
                PresentationManager.Instance.Close(MyTemplatesPresentation, false);
                _myTemplatesPresentation = null;
            }

            foreach (var image in _myImages)
            {
                var puimage = image.PuLibraryItemResource;
                if (puimage.HasVerticalCategory(oldCategoryName) && puimage.HasHorizontalCategory("My templates"))
                {
                    puimage.RemoveVerticalCategory(oldCategoryName);
                    puimage.AddVerticalCategory(new PuCategoryViewModel(categoryText));
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true whenever the user confirms, regardless of how many slides actually listed
        /// the category.
        /// </summary>
        public bool DeleteCategory(PuCategoryViewModel puCategoryVm)
        {
            LogHelper.Information("Trying to delete the category: " + puCategoryVm.Name);
            if (DialogResult.Yes == MessageBox.Show(String.Format(
                @"Do you really want to delete this category? The templates will still be available in the All category.{0}This action cannot be cancelled.",
                Environment.NewLine), "Confirm category deletion",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question))
            {
                // Delete the category from the My template file
                DeleteVerticalCategory(puCategoryVm.Name);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only slides that list the category have their tag rewritten; the other slides keep their
        /// tag as it is.
        /// </summary>
        private void DeleteVerticalCategory(string categoryText)
        {
            try
            {
                foreach (Slide slide in MyTemplatesPresentation.Slides)
                {
                    var categories = GetCategories(slide);
                    RemoveCategoryAll(categories);
                    if (categories.Find(c => c.Name == categoryText) != null)
                    {
                        categories.RemoveAt(categories.FindIndex(c => c.Name == categoryText));
                        var stringCategories = GetCategoriesAsTag(categories);
                        slide.Tags.Add("POWER_USER_VERTICAL_CATEGORIES", stringCategories);
                    }
                }
            }
            finally
            {
                MyTemplatesPresentation.Save();
                PresentationManager.Instance.Close(MyTemplatesPresentation, false);
                _myTemplatesPresentation = null;
            }

            foreach (var image in _myImages)
            {
                var puimage = image.PuLibraryItemResource;
                if (puimage.HasVerticalCategory(categoryText) && puimage.HasHorizontalCategory("My templates"))
                    puimage.RemoveVerticalCategory(categoryText);
            }
        }

        /// <summary>
        /// Clears the slide's category tag to an empty string; the wrapper releases the Tags COM
        /// object before the presentation is saved.
        /// </summary>
        protected override void TryReset(Slide slide)
        {
            using (var comTags = new ComWrapper<Tags>(slide.Tags))
            {
                comTags.ComObject.Add("POWER_USER_VERTICAL_CATEGORIES", String.Empty);
            }
            MyTemplatesPresentation.Save();
        }

        /// <summary>
        /// Deletion is refused while DictMySlides holds one entry or fewer, so the file keeps at
        /// least one slide. An unknown file path returns false without any notification.
        /// </summary>
        private bool TryDeleteTemplate(PuLibraryItemResource puImageTemplates)
        {
            if (DictMySlides.Count > 1)
            {
                string path;
                if (DictMySlides.TryGetValue(puImageTemplates.FilePath, out path))
                {
                    try
                    {
                        GetSlideFromImagePath(MyTemplatesPresentation, puImageTemplates.FilePath).Delete();
                        DictMySlides.Remove(puImageTemplates.FilePath);
                        MyTemplatesPresentation.Save();
                        return true;
                    }
                    finally
                    {
                        // Runs even if finding or deleting the slide throws, so the presentation
                        // never stays open.
                        PresentationManager.Instance.Close(MyTemplatesPresentation, false);
                        _myTemplatesPresentation = null;
                    }
                }
                return false;
            }

            NotificationManager.AddNotification(
                new Notification(@"You must keep at least one slide in My Templates.", "Slide deletion",
                    NotificationType.Warning, 7));
            return false;

        }

        /// <summary>
        /// Each slide's tag is rebuilt to list every category known in the file. A category is
        /// flagged 1 when the cached image whose file name equals the slide's POWER_USER_ID tag has
        /// it, and 0 otherwise. The presentation is saved and closed once all slides are done.
        /// </summary>
        private void UpdateSlideVerticalCategoriesTags()
        {
            try
            {
                foreach (Slide slide in MyTemplatesPresentation.Slides)
                {
                    // Passing false keeps the presentation open, because this loop is still
                    // walking its slides.
                    var categories = GetMyTemplatesVerticalCategories(false);
                    var file =
                        _myImages.Find(
                            i => i.PuLibraryItemResource.FileNameWithoutExtension == slide.Tags["POWER_USER_ID"]);
                    RemoveCategoryAll(categories);
                    var stringCategories = string.Empty;
                    // Same format as GetCategoriesAsTag, but each flag comes from the image's own
                    // categories rather than from IsUsed.
                    if (categories.Count > 0)
                        stringCategories = categories.Select(x =>
                                string.Format("{0}{1}{2}", x.Name,
                                    "_POWER_USER_IS_USED_SEPARATOR_",
                                    file.PuLibraryItemResource.HasVerticalCategory(x.Name) ? "1" : "0"))
                            .Aggregate(
                                (current, next) =>
                                    current + "_POWER_USER_VERTICAL_CATEGORIES_SEPARATOR_" +
                                    next);
                    slide.Tags.Add("POWER_USER_VERTICAL_CATEGORIES", stringCategories);
                }
            }
            finally
            {
                MyTemplatesPresentation.Save();
                PresentationManager.Instance.Close(MyTemplatesPresentation);
                _myTemplatesPresentation = null;
            }
        }

        public override bool TryInsertTemplate(PuLibraryItemResource puImageTemplate)
        {
            var result = false;

            string path;
            // Only templates loaded into DictMySlides can be inserted; others return false at
            // once.
            if (!DictMySlides.TryGetValue(puImageTemplate.FilePath, out path))
                return false;

            Presentation presentation = null;
            try
            {
                ProgressManager.Show("Inserting user template");
                var tmp = GetTemplateToInsert(puImageTemplate, Constants.Instance.MY_TEMPLATES, out presentation);
                tmp.Copy();
                result = true;
                return true;
            }
            finally
            {
                try
                {
                    // Runs even when copying fails; the slide is pasted only after a successful
                    // copy, and errors from closing or pasting are logged rather than thrown.
                    PresentationManager.Instance.Close(presentation, false);
                    _myTemplatesPresentation = null;
                    if (result)
                    {
                        InsertTemplate();
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
            }
        }
	
        /// <summary>
        /// Removes "All" from the caller's list itself and joins the rest. For example, [A used, B
        /// unused] gives
        /// "A_POWER_USER_IS_USED_SEPARATOR_1_POWER_USER_VERTICAL_CATEGORIES_SEPARATOR_B_POWER_USER_IS_USED_SEPARATOR_0".
        /// </summary>
        internal static string GetCategoriesAsTag(List<PuTemplateCategory> verticalCategories)
        {
            // Remove the All category
            RemoveCategoryAll(verticalCategories);
            // Aggregate without a seed throws on an empty sequence, so an empty list returns an
            // empty string first.
            if (verticalCategories.Count <= 0)
                return String.Empty;
            return verticalCategories.Select(x =>
            {
                var result =
                    String.Format("{0}{1}{2}", x.Name,
                        "_POWER_USER_IS_USED_SEPARATOR_",
                        x.IsUsed ? "1" : "0");
                return result;
            })
                .Aggregate(
                    (current, next) =>
                        current + "_POWER_USER_VERTICAL_CATEGORIES_SEPARATOR_" +
                        next);
        }

        private static void RemoveCategoryAll(List<PuTemplateCategory> categories)
        {
            // The match is exact and case-sensitive; only entries named exactly "All" are removed.
            categories.RemoveAll(x => (x.Name == "All"));
        }
    }
}
