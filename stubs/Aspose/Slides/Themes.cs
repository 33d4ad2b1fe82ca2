// Stand-in for Aspose.Slides' theme model (Aspose.Slides library): a slide's layout and master and their
// theme managers, as the theme formatter reads them, over the presentation's Open XML parts. A slide or
// layout carries no theme override here; a master's theme is its theme part's colour scheme.
using System;
using System.Drawing;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using A = DocumentFormat.OpenXml.Drawing;
using Aspose.Slides.Effects;
using Aspose.Slides.Theme;

namespace Aspose.Slides
{
    internal sealed class LayoutSlide : ILayoutSlide
    {
        private readonly SlideLayoutPart _part;

        internal LayoutSlide(SlideLayoutPart part) => _part = part;

        public IMasterSlide MasterSlide => new MasterSlide(_part.SlideMasterPart);
        public IThemeManager ThemeManager => new ThemeManager(null);
        public IShapeCollection Shapes => throw new NotSupportedException();
        public IBackground Background => throw new NotSupportedException();
    }

    internal sealed class MasterSlide : IMasterSlide
    {
        private readonly SlideMasterPart _part;

        internal MasterSlide(SlideMasterPart part) => _part = part;

        public IThemeManager ThemeManager => new ThemeManager(new OverrideTheme(_part.ThemePart.Theme.ThemeElements.ColorScheme));
        public IShapeCollection Shapes => throw new NotSupportedException();
        public IBackground Background => throw new NotSupportedException();
    }

    internal sealed class ThemeManager : IThemeManager
    {
        internal ThemeManager(IOverrideTheme theme) => OverrideTheme = theme;

        public bool IsOverrideThemeEnabled => OverrideTheme != null;
        public IOverrideTheme OverrideTheme { get; }
    }

    internal sealed class OverrideTheme : IOverrideTheme, IColorScheme
    {
        private readonly A.ColorScheme _scheme;

        internal OverrideTheme(A.ColorScheme scheme) => _scheme = scheme;

        public IColorScheme ColorScheme => this;
        public IColorFormat Accent1 => Of(_scheme.Accent1Color);
        public IColorFormat Accent2 => Of(_scheme.Accent2Color);
        public IColorFormat Accent3 => Of(_scheme.Accent3Color);
        public IColorFormat Accent4 => Of(_scheme.Accent4Color);
        public IColorFormat Accent5 => Of(_scheme.Accent5Color);
        public IColorFormat Accent6 => Of(_scheme.Accent6Color);
        public IColorFormat Dark1 => Of(_scheme.Dark1Color);
        public IColorFormat Dark2 => Of(_scheme.Dark2Color);
        public IColorFormat Light1 => Of(_scheme.Light1Color);
        public IColorFormat Light2 => Of(_scheme.Light2Color);
        public IColorFormat Hyperlink => Of(_scheme.Hyperlink);
        public IColorFormat FollowedHyperlink => Of(_scheme.FollowedHyperlinkColor);

        /// <summary>A scheme colour is an RGB value or a system colour with its last computed value.</summary>
        private static IColorFormat Of(OpenXmlCompositeElement color) => new ColorFormat(ColorTranslator.FromHtml("#" +
            (color.GetFirstChild<A.RgbColorModelHex>()?.Val?.Value ?? color.GetFirstChild<A.SystemColor>()?.LastColor?.Value)));
    }

    internal sealed class ColorFormat : IColorFormat
    {
        internal ColorFormat(Color color) => Color = color;

        public Color Color { get; set; }
        public IColorOperationCollection ColorTransform => throw new NotSupportedException();
    }
}
