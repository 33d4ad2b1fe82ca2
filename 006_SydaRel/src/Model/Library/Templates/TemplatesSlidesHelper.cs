/*
 * Maps a preview image file name back to a slide in the presentation. The name must begin with the
 * slide number, then a hyphen, a yyyy-MM-dd HH_mm_ss timestamp and another hyphen. Whatever
 * follows, such as the category suffix and extension, is ignored.
 */
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.ViewModels.Common;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace SydaRel.Model.Library.Templates
{
    internal class TemplatesSlidesHelper : ITemplatesSlidesHelper
    {
        public Slide GetSlideFromImagePath(IPptPresentation presentation, string imageFilePath)
        {
            int slideNumber = GetSlideNumberFromImageFilePath(imageFilePath);
            return GetSlide(presentation, slideNumber);
        }

        public int GetSlideNumberFromImageFilePath(string imageFilePath)
        {
            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(imageFilePath);
            return GetSlideNumberFromFileName(fileNameWithoutExtension);
        }

        public Slide GetSlide(IPptPresentation presentation, int slideNumber)
        {
            // A name that fails to match arrives here as -1 and is rejected with an error, as is
            // any number above the slide count.
            if (slideNumber < 0 || slideNumber > presentation.Slides.Count)
            {
                throw new Exception(string.Format(
                    Translations.ERROR_THE_TEMPLATE_X_WAS_NOT_FOUND_IN_THE_TEMPLATE_LIBRARY, slideNumber));
            }

            return presentation.Slides[slideNumber];
        }

        private static int GetSlideNumberFromFileName(string fileNameWithoutExtension)
        {
            // The ^ anchor requires the digits to start the name. Group 1 captures only those
            // leading digits.
            Regex regex = new Regex(
                "^(\\d+)" + // get slide number
                "-\\d{4}-\\d{2}-\\d{2} \\d{2}_\\d{2}_\\d{2}-");
            System.Text.RegularExpressions.Match regexMatch = regex.Match(fileNameWithoutExtension);
            if (regexMatch.Success)
            {
                return Convert.ToInt32(regexMatch.Groups[1].Value);
            }

            return -1;
        }
    }
}
