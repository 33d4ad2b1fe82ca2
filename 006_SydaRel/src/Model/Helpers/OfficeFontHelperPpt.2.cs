/*
 * Reads the Latin theme fonts of the active presentation. The properties take the major (title)
 * and minor (body) fonts from the slide master. The methods return the same font names from the
 * master of one chosen slide.
 */
using ZaltaVan.Model.Helpers;
using SydaRel.Model.Helpers;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;

namespace SydaRel.Model.Helpers
{
    public class OfficeFontHelperPpt : OfficeFontHelper
    {
        public override ThemeFont ThemeFontTitleLatin => ConstantsPpt.Instance.ActivePresentation.SlideMaster.Theme.ThemeFontScheme.MajorFont.Item(MsoFontLanguageIndex.msoThemeLatin);
        
        public override ThemeFont ThemeFontBodyLatin => ConstantsPpt.Instance.ActivePresentation.SlideMaster.Theme.ThemeFontScheme.MinorFont.Item(MsoFontLanguageIndex.msoThemeLatin);

        /// <summary>
        /// slideIndex goes straight to the PowerPoint Slides collection, whose indexes start at 1.
        /// </summary>
        public string GetThemeFontTitleLatin(int slideIndex) => ConstantsPpt.Instance.ActivePresentation.Slides[slideIndex].Master.Theme.ThemeFontScheme.MajorFont.Item(MsoFontLanguageIndex.msoThemeLatin).Name;

        public string GetThemeFontBodyLatin(int slideIndex) => ConstantsPpt.Instance.ActivePresentation.Slides[slideIndex].Master.Theme.ThemeFontScheme.MinorFont.Item(MsoFontLanguageIndex.msoThemeLatin).Name;
    }
}
