/*
 * Reads the Latin theme fonts for PowerPoint. The title font comes from the major font scheme and
 * the body font from the minor scheme. The properties use the active presentation's slide master
 * and return the ThemeFont. The methods use the master of the given slide and return only its
 * name.
 */
using Microsoft.Office.Core;
using ZaltaVan.Model.Helpers;

namespace SydaRel.Model.Helpers
{
    public class OfficeFontHelperPpt : OfficeFontHelper
    {
        public override ThemeFont ThemeFontTitleLatin
        {
            get
            {
                return ConstantsPpt.Instance.ActivePresentation.SlideMaster.Theme.ThemeFontScheme.MajorFont.Item(MsoFontLanguageIndex.msoThemeLatin);
            }
        }

        public override ThemeFont ThemeFontBodyLatin
        {
            get
            {
                return ConstantsPpt.Instance.ActivePresentation.SlideMaster.Theme.ThemeFontScheme.MinorFont.Item(MsoFontLanguageIndex.msoThemeLatin);
            }
        }

        #region Public Methods
        /// <summary>
        /// Get the doc theme latin title font name for this slide.
        /// </summary>
        public string GetThemeFontTitleLatin(int slideIndex)
        {
            // Slides is indexed from 1 in the PowerPoint object model, so slideIndex must be a
            // slide's index, not a zero-based position.
            return ConstantsPpt.Instance.ActivePresentation.Slides[slideIndex].Master.Theme.ThemeFontScheme.MajorFont
                               .Item(MsoFontLanguageIndex.msoThemeLatin).Name;
        }

        /// <summary>
        /// Get the doc theme latin body font name for this slide.
        /// </summary>
        public string GetThemeFontBodyLatin(int slideIndex)
        {
            // A slide whose master differs from the presentation's main master can yield a
            // different name than ThemeFontBodyLatin.
            return ConstantsPpt.Instance.ActivePresentation.Slides[slideIndex].Master.Theme.ThemeFontScheme.MinorFont
                               .Item(MsoFontLanguageIndex.msoThemeLatin).Name;
        }
        #endregion
    }
}
