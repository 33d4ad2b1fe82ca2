/*
 * Font-check inputs for one slide: ThemeTitleFont and ThemeBodyFont query ConstantsPpt's font
 * helper with SlideIndex on every read, and ShapeFonts maps a string key to int-keyed
 * PuSlideCleanElement entries.
 */
using SydaRel.Model.Clean;
using SydaRel.Model.Helpers;
using System.Collections.Generic;

namespace SydaRel.ViewModels.Clean
{
    class OneFontParameters
    {
        public string ThemeTitleFont => ConstantsPpt.Instance.FontHelper.GetThemeFontTitleLatin(SlideIndex);
        public string ThemeBodyFont => ConstantsPpt.Instance.FontHelper.GetThemeFontBodyLatin(SlideIndex);

        public int SlideIndex { get; set; }
        public Dictionary<string, Dictionary<int, PuSlideCleanElement>> ShapeFonts { get; set; } = new Dictionary<string, Dictionary<int, PuSlideCleanElement>>();
    }
}
