using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library;
using ZaltaVan.ViewModels.Images;
using PuCommon.Model.DateAndTime;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using ZaltaVan.ViewModels.Common;

namespace SydaRel.Model.Library.Templates
{
    internal class TemplatesImageHelper : ITemplatesImageHelper
    {
        public string GetImageFilePath(int slideIndex, string templatesFilePath, string previewFolderPath, string horizontalCategoryName)
        {
            string modificationDate = GetLastModificationDateStr(templatesFilePath);
            return GetImageFilePathWithModificationDate(slideIndex, previewFolderPath, modificationDate, horizontalCategoryName);
        }

        public string GetPreviewSuffix(string modificationDate, string horizontalCategoryName)
        {
            return "-" + modificationDate + "-" + horizontalCategoryName;
        }
        public string GetLastModificationDateStr(string templatesFilePath)
        {
            // An English culture with the Gregorian calendar keeps the date text stable so cached
            // image names match later regex lookups.
            CultureInfo cultureInfo = new CultureInfo("en");
            if (!cultureInfo.ChangeCalendar(new GregorianCalendar()))
            {
                // Fallback to the current culture.
                cultureInfo = CultureInfo.CurrentCulture;
            }

            // Local write time is formatted with underscores in the time, since colons cannot
            // appear in file names.
            return GetLastModificationDate(templatesFilePath).ToString("yyyy-MM-dd HH_mm_ss", cultureInfo);
        }

        public DateTime GetLastModificationDate(string templatesFilePath)
        {
            return File.GetLastWriteTime(templatesFilePath);
        }

        public PuLibraryItemResource CreatePuImage(string imagePath, string slideTitle, List<PuCategoryViewModel> verticalCategories, List<PuCategoryViewModel> horizontalCategories,
            List<PuCategoryViewModel> tagCategories) => new PuLibraryItemResource(string.Empty, string.Empty, string.Empty, imagePath, string.Empty, slideTitle, null,
            verticalCategories, horizontalCategories, tagCategories, null, null, string.Empty);

        /// <summary>
        /// Renumbers preview images after slides were added or removed, keeping only the newest
        /// image per slide number.
        /// </summary>
        public void UpdateAllImageNames(string templateFilePath, string imagesFolderPath, int slidesCount, string horizontalCategoryName, bool slideDeleted)
        {
            string[] existingImageFilesPaths = Directory.GetFiles(imagesFolderPath);
            // The folder path and the category name are regex-escaped with their braces doubled
            // for string.Format.
            string regexFormat = "^" + Regex.Escape(imagesFolderPath).Replace("{", "{{").Replace("}", "}}") + @"\\" +
                                 @"{0}-2[0-9]{{3}}-[0-9]{{2}}-[0-9]{{2}} [0-9]{{2}}_[0-9]{{2}}_[0-9]{{2}}" +
                                 $"-{Regex.Escape(horizontalCategoryName).Replace("{", "{{").Replace("}", "}}")}.png$";

            int validImageCount = 0;

            // We get the new images like 1-2022-10-21-09_25_30-JSON.png, 2-2022-10-21-09_25_30-JSON.png, ..., n-2022-10-21-09_25_30-JSON.png
            // and we schedule to rename them but to an intermediate name that will not collide with the new names to resolve cases such
            // as 2->1, 3->2, 4->3 which will clash with the new names if we direct move then directly to their new names.
            for (int slideNumber = 1; slideNumber <= slidesCount; slideNumber++)
            {
                Regex regex = new Regex(string.Format(regexFormat, slideNumber));

                // Get the images matching the file name of the current slide number, only one but there may be moe than one the older ones are wrong stales
                // and some cleaning must be done.
                string[] imagesFilesPaths = existingImageFilesPaths
                    .Where(path => regex.IsMatch(path))
                    .OrderBy(File.GetLastWriteTimeUtc)
                    .ToArray();

                // Get the newest
                string newestImageFilePath = imagesFilesPaths.LastOrDefault();

                // If null the image was not found, this means that the image must be created.
                if (newestImageFilePath is null)
                {
                    // When a slide was deleted, a missing image means that slide is gone, so it
                    // does not take a number; otherwise it will be regenerated and keeps its
                    // place.
                    if (!slideDeleted)
                    {
                        // An image can be regenerated
                        validImageCount++;
                    }
                }
                else
                {
                    // The slide still exist increment the new image counter
                    validImageCount++;

                    // Clean the cache
                    for (int i = 0; i < imagesFilesPaths.Length - 1; i++)
                    {
                        string stalePath = imagesFilesPaths[i];
                        // Files are sorted oldest first, so all but the last are stale copies.
                        FileHelper.Delete(stalePath);
                    }

                    // Move the newest image to its new name
                    try
                    {
                        // The target name uses the template's current modification date; a failed
                        // move is logged and the old file stays.
                        File.Move(newestImageFilePath, GetImageFilePath(validImageCount, templateFilePath, imagesFolderPath, horizontalCategoryName));
                    }
                    catch (Exception e)
                    {
                        LogHelper.Error(e, catchException: true);
                    }
                }
            }
        }

        private string GetImageFilePathWithModificationDate(int slideIndex, string previewFolderPath, string modificationDate, string horizontalCategoryName)
        {
            string fileNameWithoutExtension = GetImageFileNameWithoutExtension(slideIndex, modificationDate, horizontalCategoryName);
            return Path.Combine(previewFolderPath, fileNameWithoutExtension + ".png");
        }

        public string GetImageFileNameWithoutExtension(int slideIndex, string modificationDate, string horizontalCategoryName)
        {
            string previewSuffix = GetPreviewSuffix(modificationDate, horizontalCategoryName);

            return $"{slideIndex}{previewSuffix}";
        }
    }
}
