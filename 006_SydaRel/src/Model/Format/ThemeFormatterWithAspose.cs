/*
 * Copies the theme colors of one slide, read from a file with Aspose.Slides, into a slide open
 * through the PowerPoint wrapper. The public method wraps the work and logs any exception instead
 * of throwing, so callers get no failure signal. The source level is chosen by precedence: the
 * slide's override theme, then the layout's, then the master. The colors are written to the
 * matching level of the target slide: the slide itself, its custom layout, or its master theme.
 */
using System;
using Aspose.Slides;
using Aspose.Slides.Theme;
using PuCommon.Model.Coloring;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Format;

/// <summary>
/// Imports the theme colors of a slide of another presentation into a slide
/// </summary>
internal partial class ThemeFormatterWithAspose
{
    private readonly IPptSlide _slide;

    public ThemeFormatterWithAspose(IPptSlide slide)
    {
        _slide = slide;
    }
    
    /// <summary>
    /// slideIndex is 1-based. A missing file or an index past the slide count fails before any
    /// color changes, so the target is left untouched. A failure between ChangeColor calls keeps
    /// the colors already applied.
    /// </summary>
    public void ImportThemeColorsFromFile(string sourceFile, int slideIndex)
    {
        try
        {
            ImportThemeColorsFromFileImpl(sourceFile, slideIndex);
        }
        catch (Exception e)
        {
            LogHelper.Error(e);
        }
    }

    private void ImportThemeColorsFromFileImpl(string sourceFile, int slideIndex)
    {
        // Create an instance of Presentation class
        using var sourcePresentation = new Presentation(sourceFile);
        ISlide sourceSlide = sourcePresentation.Slides[slideIndex -1];

        IColorScheme sourceColorScheme;
        PuOfficeComWrapper.Office.IThemeColorScheme destinationColorScheme;

        if (sourceSlide.ThemeManager.IsOverrideThemeEnabled)
        {
            sourceColorScheme = sourceSlide.ThemeManager.OverrideTheme.ColorScheme;
            destinationColorScheme = _slide.ThemeColorScheme;
        }
        else if (sourceSlide.LayoutSlide.ThemeManager.IsOverrideThemeEnabled)
        {
            sourceColorScheme = sourceSlide.LayoutSlide.ThemeManager.OverrideTheme.ColorScheme;
            destinationColorScheme = _slide.CustomLayout.ThemeColorScheme;
        }
        else
        {
            sourceColorScheme = sourceSlide.LayoutSlide.MasterSlide.ThemeManager.OverrideTheme.ColorScheme;
            destinationColorScheme = _slide.CustomLayout.PptDesign.SlideMaster.Theme.ThemeColorScheme;
        }

        // Each call converts one GDI color with PuColor.CreateFromGdi and replaces one slot by
        // Office theme index. Six accents, two dark, two light and two hyperlink colors make
        // twelve slots, set independently of each other.
        destinationColorScheme.ChangeColor(Microsoft.Office.Core.MsoThemeColorSchemeIndex.msoThemeAccent1, PuColor.CreateFromGdi(sourceColorScheme.Accent1.Color));
        destinationColorScheme.ChangeColor(Microsoft.Office.Core.MsoThemeColorSchemeIndex.msoThemeAccent2, PuColor.CreateFromGdi(sourceColorScheme.Accent2.Color));
        destinationColorScheme.ChangeColor(Microsoft.Office.Core.MsoThemeColorSchemeIndex.msoThemeAccent3, PuColor.CreateFromGdi(sourceColorScheme.Accent3.Color));
        destinationColorScheme.ChangeColor(Microsoft.Office.Core.MsoThemeColorSchemeIndex.msoThemeAccent4, PuColor.CreateFromGdi(sourceColorScheme.Accent4.Color));
        destinationColorScheme.ChangeColor(Microsoft.Office.Core.MsoThemeColorSchemeIndex.msoThemeAccent5, PuColor.CreateFromGdi(sourceColorScheme.Accent5.Color));
        destinationColorScheme.ChangeColor(Microsoft.Office.Core.MsoThemeColorSchemeIndex.msoThemeAccent6, PuColor.CreateFromGdi(sourceColorScheme.Accent6.Color));

        destinationColorScheme.ChangeColor(Microsoft.Office.Core.MsoThemeColorSchemeIndex.msoThemeDark1, PuColor.CreateFromGdi(sourceColorScheme.Dark1.Color));
        destinationColorScheme.ChangeColor(Microsoft.Office.Core.MsoThemeColorSchemeIndex.msoThemeDark2, PuColor.CreateFromGdi(sourceColorScheme.Dark2.Color));
        destinationColorScheme.ChangeColor(Microsoft.Office.Core.MsoThemeColorSchemeIndex.msoThemeLight1, PuColor.CreateFromGdi(sourceColorScheme.Light1.Color));
        destinationColorScheme.ChangeColor(Microsoft.Office.Core.MsoThemeColorSchemeIndex.msoThemeLight2, PuColor.CreateFromGdi(sourceColorScheme.Light2.Color));

        destinationColorScheme.ChangeColor(Microsoft.Office.Core.MsoThemeColorSchemeIndex.msoThemeHyperlink, PuColor.CreateFromGdi(sourceColorScheme.Hyperlink.Color));
        destinationColorScheme.ChangeColor(Microsoft.Office.Core.MsoThemeColorSchemeIndex.msoThemeFollowedHyperlink, PuColor.CreateFromGdi(sourceColorScheme.FollowedHyperlink.Color));
    }
}
