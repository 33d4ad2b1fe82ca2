/*
 * Reads the names of the Latin theme fonts, major for titles and minor for body text. It reads
 * them either from the active presentation's slide master or from the master of a given slide.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Ppt.Extensions;
using Slide = PuOfficeComWrapper.Ppt.IPptSlide;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;

namespace SydaRel.Model.Helpers
{
    public class OfficeFontHelperPpt
    {
        public ThemeFont ThemeFontTitleLatin => ConstantsPpt.Instance.ActivePresentation.SlideMaster.Theme.ThemeFontScheme.MajorFont.Item(MsoFontLanguageIndex.msoThemeLatin);

        public ThemeFont ThemeFontBodyLatin => ConstantsPpt.Instance.ActivePresentation.SlideMaster.Theme.ThemeFontScheme.MinorFont.Item(MsoFontLanguageIndex.msoThemeLatin);

        /// <summary>
        /// slideIndex is a 1-based index into the active presentation's slide list, and only the
        /// font name is returned.
        /// </summary>
        public string GetThemeFontTitleLatin(int slideIndex)
        {
            return ConstantsPpt.Instance.ActivePresentation.Slides[slideIndex].Master.Theme.ThemeFontScheme.MajorFont.Item(MsoFontLanguageIndex.msoThemeLatin).Name;
        }

        public string GetThemeFontBodyLatin(int slideIndex)
        {
            return ConstantsPpt.Instance.ActivePresentation.Slides[slideIndex].Master.Theme.ThemeFontScheme.MinorFont.Item(MsoFontLanguageIndex.msoThemeLatin).Name;
        }
    }
}
