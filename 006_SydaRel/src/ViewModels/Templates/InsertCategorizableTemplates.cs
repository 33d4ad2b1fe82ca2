/*
 * Builds a preview image for each slide of a template presentation and links each image back to
 * its slide. A slide is identified by a GUID in its "POWER_USER_ID" tag, and its preview is that
 * GUID plus ".png" in the templates preview folder. InitializeTemplates goes through the slides,
 * using GetImageFilePath to reuse or re-export the preview and GetCategories to read the slide's
 * category tag. The presentation is saved when any slide was newly tagged. GetTemplateToInsert and
 * GetSlideFromImagePath later reverse the link by rebuilding each slide's expected path and
 * comparing it with a stored path.
 */
using ZaltaVan.Model.Images;
using GalaSoft.MvvmLight.CommandWpf;
using Microsoft.Office.Interop.PowerPoint;
using Office = Microsoft.Office.Core;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.IO;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model;
using SydaRel.ViewModels.Interfaces;
using SydaRel.Model;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Helpers;
using SydaRel.Model.Managers;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.Templates
{
    public abstract class InsertCategorizableTemplates : InsertTemplatesImpl
    {
        /// <summary>
        /// Called by GetCategories when reading or parsing the category tag throws; it does nothing
        /// here, so a subclass can override it to repair the slide.
        /// </summary>
        protected virtual void TryReset(Slide slide)
        {
        }

        /// <summary>
        /// Returns one image view model per slide, in slide order, and records preview path to
        /// slide name in slidesDictonnary; Dictionary.Add throws ArgumentException if two slides
        /// resolve to the same path.
        /// </summary>
        protected List<IPuImageViewModel> InitializeTemplates(Presentation presentation, string horizontalCategory, Dictionary<string, string> slidesDictonnary)
        {
            // A null presentation gives an empty list and leaves slidesDictonnary untouched.
            if (presentation == null)
            {
                return new List<IPuImageViewModel>();
            }
            // Category choices shared by every item: "All" plus the horizontal category passed in.
            List<PuCategoryViewModel> allCategories = new List<PuCategoryViewModel>()
                {
                    PuCategoryViewModel.AllCategory,
                    new PuCategoryViewModel(horizontalCategory)
                };
            using (var pageSetup = new ComWrapper<PageSetup>(presentation.PageSetup))
            {
                float width = pageSetup.ComObject.SlideWidth;
                float height = pageSetup.ComObject.SlideHeight;

                int widthInt = Convert.ToInt32(width);
                int heightInt = Convert.ToInt32(height);

                // Display size is a quarter of the slide size in points, with truncating integer
                // division: a 960 x 540 slide gives 240 x 135.
                widthInt = widthInt / 4;
                heightInt = heightInt / 4;
                var localImages = new List<IPuImageViewModel>();
                // Set through ref by GetImageFilePath whenever any slide is exported and
                // re-tagged.
                bool hasChanged = false;
                using (var slides = new ComWrapper<Slides>(presentation.Slides))
                {
                    // The COM Slides collection is 1-based, so the loop runs from 1 through Count
                    // inclusive.
                    for (int i = 1; i <= slides.ComObject.Count; i++)
                    {
                        using (var slideUsed = new ComWrapper<Slide>(slides.ComObject[i]))
                        {
                            string filePath = GetImageFilePath(presentation, ref hasChanged, slideUsed.ComObject);
                            // Each slide's own categories start with "All", and only parsed
                            // categories whose IsUsed flag is set are added.
                            List<PuCategoryViewModel> categories = new List<PuCategoryViewModel>()
                                {
                                    PuCategoryViewModel.AllCategory,
                                };
                            foreach (PuTemplateCategory category in GetCategories(slideUsed.ComObject))
                            {
                                if (category.IsUsed)
                                {
                                    categories.Add(new PuCategoryViewModel(category.Name));
                                }
                            }
                            localImages.Add(new PuImageViewModel(new PuLibraryItemResource(filePath, string.Empty, categories, allCategories, new List<PuCategoryViewModel>()), widthInt, heightInt, null));
                            slidesDictonnary.Add(filePath, slideUsed.ComObject.Name);
                        }
                    }
                }
                // Saving keeps the new id tags, so the next load can find these PNGs instead of
                // exporting again.
                if (hasChanged)
                {
                    presentation.Save();
                }
                return localImages;
            }
        }

        /// <summary>
        /// Reuses the tagged preview only when the PNG exists and its path is not a key in
        /// DictMySlides or in any dictionary in DictTeamsSlides. An untagged slide, a missing file
        /// or a path already listed is exported under a new GUID, and hasChanged is set.
        /// </summary>
        private string GetImageFilePath(Presentation fichier, ref bool hasChanged, Slide slide)
        {
            using (var tags = new ComWrapper<Tags>(slide.Tags))
            {
                string pouImageImageId = tags.ComObject["POWER_USER_ID"];
                string filePath;
                if (!string.IsNullOrWhiteSpace(pouImageImageId))
                {
                    filePath = System.IO.Path.Combine(Constants.Instance.TEMPLATES_PREVIEW_FOLDER, string.Format("{0}.png", pouImageImageId));
                    if (DictMySlides.ContainsKey(filePath) || !File.Exists(filePath))
                    {
                        filePath = ExportImage(fichier, slide);
                        hasChanged = true;
                    }
                    else if (DictTeamsSlides.Values.Any(d => d.ContainsKey(filePath)))
                    {
                        filePath = ExportImage(fichier, slide);
                        hasChanged = true;
                    }
                }
                else
                {
                    filePath = ExportImage(fichier, slide);
                    hasChanged = true;
                }
                return filePath;
            }
        }

        /// <summary>
        /// Exports at the full slide size, unlike the quarter-size display values, and creates the
        /// preview folder if it is absent. The slide is tagged only after Export returns, so a
        /// failed export leaves the old tag in place.
        /// </summary>
        private string ExportImage(Presentation fichier, Slide slide)
        {
            using (var tags = new ComWrapper<Tags>(slide.Tags))
            {
                string fileKey = Helper.GetNewGuid();
                string filePath = System.IO.Path.Combine(Constants.Instance.TEMPLATES_PREVIEW_FOLDER, string.Format("{0}.png", fileKey));
                int largeur = Convert.ToInt32(fichier.PageSetup.SlideWidth);
                int hauteur = Convert.ToInt32(fichier.PageSetup.SlideHeight);
                if (!System.IO.Directory.Exists(Constants.Instance.TEMPLATES_PREVIEW_FOLDER))
                {
                    System.IO.Directory.CreateDirectory(Constants.Instance.TEMPLATES_PREVIEW_FOLDER);
                }
                slide.Export(filePath, "PNG", largeur, hauteur);
                tags.ComObject.Add("POWER_USER_ID", fileKey);
                return filePath;
            }
        }

        protected Slide GetTemplateToInsert(PuLibraryItemResource puImageTemplate, string presentationPath, out Presentation presentation)
        {
            // The opened presentation is handed back through the out parameter along with the
            // matching slide.
            presentation = PresentationManager.Instance.Open(presentationPath, true, false, false);
            return GetSlideFromImagePath(presentation, puImageTemplate.FilePath);
        }

        /// <summary>
        /// Linear search that rebuilds each slide's expected path and compares it with an ordinal
        /// string equality. The file must therefore come from the same Path.Combine on the same
        /// folder value, and a plain Exception is thrown when no slide matches.
        /// </summary>
        protected Slide GetSlideFromImagePath(Presentation presentation, string file)
        {
            for (int i = 1; i <= presentation.Slides.Count; i++)
            {
                Slide slide = presentation.Slides[i];
                string fileName = GetImageFileName(slide);
                if (System.IO.Path.Combine(Constants.Instance.TEMPLATES_PREVIEW_FOLDER, string.Format("{0}.png", fileName)) == file)
                {
                    return slide;
                }
            }
            throw new Exception("The template was not found");
        }

        private string GetImageFileName(Slide slide)
        {
            return slide.Tags["POWER_USER_ID"];
        }

        public List<PuTemplateCategory> GetCategories(Slide slide)
        {
            try
            {
                using (var tags = new ComWrapper<Tags>(slide.Tags))
                {
                    return GetCategoriesFromSlideTag(tags.ComObject["POWER_USER_VERTICAL_CATEGORIES"]);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                TryReset(slide);
                return new List<PuTemplateCategory>() { PuTemplateCategory.AllCategory };
            }
        }

        /// <summary>
        /// Entries are split on the vertical-categories separator, and each entry is "name" plus
        /// the is-used separator plus a flag, where "1" means used. "Sales" with flag 1 followed by
        /// "Finance" with flag 0 gives All, Sales (used), Finance (not used). An entry without the
        /// inner separator makes index [1] throw; GetCategories catches that and falls back to
        /// "All" alone.
        /// </summary>
        internal static List<PuTemplateCategory> GetCategoriesFromSlideTag(string categories)
        {
            List<PuTemplateCategory> result = new List<PuTemplateCategory>() { PuTemplateCategory.AllCategory };
            if (string.IsNullOrWhiteSpace(categories))
            {
                return result;
            }
            foreach (string category in categories.Split(new string[] { "_POWER_USER_VERTICAL_CATEGORIES_SEPARATOR_" }, StringSplitOptions.RemoveEmptyEntries))
            {
                string name = category.Split(new string[] { "_POWER_USER_IS_USED_SEPARATOR_" }, StringSplitOptions.RemoveEmptyEntries)[0];
                bool isUsed = category.Split(new string[] { "_POWER_USER_IS_USED_SEPARATOR_" }, StringSplitOptions.RemoveEmptyEntries)[1] == "1";
                result.Add(new PuTemplateCategory()
                {
                    Name = name,
                    IsUsed = isUsed
                });
            }
            return result;
        }

        /// <summary>
        /// Only the keys, which are preview paths, are read here: a path already listed in either
        /// dictionary makes GetImageFilePath export a fresh copy.
        /// </summary>
        protected readonly Dictionary<string, string> DictMySlides = new Dictionary<string, string>();
        protected readonly Dictionary<string, Dictionary<string, string>> DictTeamsSlides = new Dictionary<string, Dictionary<string, string>>();
    }
}
