/*
 * Looks up the Latin-script theme fonts of the active presentation. The properties read the major
 * (heading) and minor (body) fonts from the presentation's slide master. The methods read the same
 * fonts from the master of one chosen slide and return only the font name, so slides that use
 * different masters can give different results.
 */
using Microsoft.Office.Interop.PowerPoint.Charts;
using Microsoft.Office.Interop.Excel;
using OfficeRange = Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Views;
using ZaltaVan.Views.Library;
using PuCommon.Model.Helpers;
using SydaRel.ViewModels;
using SydaRel.ViewModels.TaskPane;
using SydaRel.Views.TaskPane;
using ZaltaVan.Model.Library;
using SydaRel.Model.Managers;
using Microsoft.Office.Core;

namespace SydaRel.Model.Helpers
{
    /// <summary>
    /// Info on the font used
    /// </summary>
    public class OfficeFontHelperPpt : OfficeFontHelper
    {
        /// <summary>
        /// Name of theme font used for title (e.g. Arial)
        /// </summary>
        public override ThemeFont ThemeFontTitleLatin
        {
            get
            {
                // The theme's major font is the one used for headings.
                return ConstantsPpt.Instance.ActivePresentation.SlideMaster.Theme.ThemeFontScheme.MajorFont.Item(MsoFontLanguageIndex.msoThemeLatin);
            }
        }
        public override ThemeFont ThemeFontBodyLatin
        {
            get
            {
                // The theme's minor font is the one used for body text.
                return ConstantsPpt.Instance.ActivePresentation.SlideMaster.Theme.ThemeFontScheme.MinorFont.Item(MsoFontLanguageIndex.msoThemeLatin);
            }
        }

        public string GetThemeFontTitleLatin(int slideIndex)
        {
            // The PowerPoint Slides collection is indexed from 1, so slideIndex must be between 1
            // and the slide count.
            ThemeFont themeFont  = ConstantsPpt.Instance.ActivePresentation.Slides[slideIndex].Master.Theme.ThemeFontScheme.MajorFont.Item(MsoFontLanguageIndex.msoThemeLatin);
            return themeFont.Name;
        }
        public string GetThemeFontBodyLatin(int slideIndex)
        {
            ThemeFont themeFont = ConstantsPpt.Instance.ActivePresentation.Slides[slideIndex].Master.Theme.ThemeFontScheme.MinorFont.Item(MsoFontLanguageIndex.msoThemeLatin);
            return themeFont.Name;
        }
    }
}
