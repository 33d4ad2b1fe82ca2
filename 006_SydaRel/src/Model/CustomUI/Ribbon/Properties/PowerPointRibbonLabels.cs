// Resource class of the labels of the built-in PowerPoint controls the ribbon re-hosts: each property
// reads the entry of the same name from PowerPointRibbonLabels.resx in the current UI culture (Culture).
using System.Globalization;
using System.Resources;

namespace SydaRel.Model.CustomUI.Ribbon.Properties
{
    /// <summary>
    /// All members are static, so the labels are read through the type itself, and no member here
    /// keeps per-instance state.
    /// </summary>
    internal class PowerPointRibbonLabels
    {
        /// <summary>
        /// Stays null until the first read of ResourceManager fills it. Every later read reuses
        /// that same manager and the resource sets it has already loaded.
        /// </summary>
        private static ResourceManager _resourceManager;

        /// <summary>
        /// The manager is built lazily with the ?? assignment: the first call creates it for the
        /// embedded resource named by the base name in this assembly, and later calls return it.
        /// The base name must match the resource's full manifest name. If it does not, the first
        /// GetString call throws MissingManifestResourceException instead of returning a label.
        /// </summary>
        internal static ResourceManager ResourceManager => _resourceManager ?? (_resourceManager = new ResourceManager("SydaRel.Model.CustomUI.Ribbon.Properties.PowerPointRibbonLabels", typeof(PowerPointRibbonLabels).Assembly));

        /// <summary>
        /// Null until something sets it. GetString with a null culture looks up
        /// CultureInfo.CurrentUICulture, so by default each read follows the thread's UI culture.
        /// Setting it switches every label of this class at once, and a culture with no matching
        /// resources falls back to the neutral resources.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each label is looked up again on every read and never cached here, so a change of
        /// Culture shows on the next read. The key string equals the property name. Renaming one
        /// without the other, or using a key absent from the resources, makes the property return
        /// null rather than throw.
        /// </summary>
        internal static string btnAlignDistributeHorizontally => ResourceManager.GetString("btnAlignDistributeHorizontally", Culture);
        internal static string btnAlignDistributeVertically => ResourceManager.GetString("btnAlignDistributeVertically", Culture);
        internal static string btnChartInsert => ResourceManager.GetString("btnChartInsert", Culture);
        /// <summary>
        /// The order of these properties has no effect, since each one resolves only its own key.
        /// </summary>
        internal static string btnCopy => ResourceManager.GetString("btnCopy", Culture);
        internal static string btnDecreaseHorizontalSpacing => ResourceManager.GetString("btnDecreaseHorizontalSpacing", Culture);
        internal static string btnDecreaseVerticalSpacing => ResourceManager.GetString("btnDecreaseVerticalSpacing", Culture);
        internal static string btnEditSelectionPane => ResourceManager.GetString("btnEditSelectionPane", Culture);
        internal static string btnFontColorPicker => ResourceManager.GetString("btnFontColorPicker", Culture);
        internal static string btnFontSizeDecrease => ResourceManager.GetString("btnFontSizeDecrease", Culture);
        internal static string btnFontSizeIncrease => ResourceManager.GetString("btnFontSizeIncrease", Culture);
        internal static string btnFormatPainter => ResourceManager.GetString("btnFormatPainter", Culture);
        internal static string btnHyperlinkInsert => ResourceManager.GetString("btnHyperlinkInsert", Culture);
        internal static string btnIncreaseHorizontalSpacing => ResourceManager.GetString("btnIncreaseHorizontalSpacing", Culture);
        internal static string btnIncreaseVerticalSpacing => ResourceManager.GetString("btnIncreaseVerticalSpacing", Culture);
        internal static string btnNormalViewPowerPoint => ResourceManager.GetString("btnNormalViewPowerPoint", Culture);
        internal static string btnObjectBringToFront => ResourceManager.GetString("btnObjectBringToFront", Culture);
        internal static string btnObjectFlipHorizontal => ResourceManager.GetString("btnObjectFlipHorizontal", Culture);
        internal static string btnObjectFlipVertical => ResourceManager.GetString("btnObjectFlipVertical", Culture);
        internal static string btnObjectRotateLeft90 => ResourceManager.GetString("btnObjectRotateLeft90", Culture);
        internal static string btnObjectRotateRight90 => ResourceManager.GetString("btnObjectRotateRight90", Culture);
        internal static string btnObjectSendToBack => ResourceManager.GetString("btnObjectSendToBack", Culture);
        internal static string btnObjectsAlignBottomSmart => ResourceManager.GetString("btnObjectsAlignBottomSmart", Culture);
        internal static string btnObjectsAlignCenterHorizontalSmart => ResourceManager.GetString("btnObjectsAlignCenterHorizontalSmart", Culture);
        internal static string btnObjectsAlignLeftSmart => ResourceManager.GetString("btnObjectsAlignLeftSmart", Culture);
        internal static string btnObjectsAlignMiddleVerticalSmart => ResourceManager.GetString("btnObjectsAlignMiddleVerticalSmart", Culture);
        internal static string btnObjectsAlignRightSmart => ResourceManager.GetString("btnObjectsAlignRightSmart", Culture);
        internal static string btnObjectsAlignTopSmart => ResourceManager.GetString("btnObjectsAlignTopSmart", Culture);
        internal static string btnObjectsGroup => ResourceManager.GetString("btnObjectsGroup", Culture);
        internal static string btnObjectsUngroup => ResourceManager.GetString("btnObjectsUngroup", Culture);
        internal static string btnPaste => ResourceManager.GetString("btnPaste", Culture);
        internal static string btnPictureColorMenu => ResourceManager.GetString("btnPictureColorMenu", Culture);
        internal static string btnPictureCrop => ResourceManager.GetString("btnPictureCrop", Culture);
        internal static string btnPowerPointAlignCenter => ResourceManager.GetString("btnPowerPointAlignCenter", Culture);
        internal static string btnPowerPointAlignJustify => ResourceManager.GetString("btnPowerPointAlignJustify", Culture);
        internal static string btnPowerPointAlignRight => ResourceManager.GetString("btnPowerPointAlignRight", Culture);
        internal static string btnPowerPointBulletsGallery => ResourceManager.GetString("btnPowerPointBulletsGallery", Culture);
        internal static string btnPowerPointChartEditDataSource => ResourceManager.GetString("btnPowerPointChartEditDataSource", Culture);
        internal static string btnPowerPointChartShowDataContextualMenu => ResourceManager.GetString("btnPowerPointChartShowDataContextualMenu", Culture);
        internal static string btnPowerPointFont => ResourceManager.GetString("btnPowerPointFont", Culture);
        internal static string btnPowerPointFontSize => ResourceManager.GetString("btnPowerPointFontSize", Culture);
        internal static string btnPowerPointHighlight => ResourceManager.GetString("btnPowerPointHighlight", Culture);
        internal static string btnPowerPointIndentIncrease => ResourceManager.GetString("btnPowerPointIndentIncrease", Culture);
        internal static string btnPowerPointSpelling => ResourceManager.GetString("btnPowerPointSpelling", Culture);
        internal static string btnPowerPointTextDirectionGallery => ResourceManager.GetString("btnPowerPointTextDirectionGallery", Culture);
        internal static string btnScreenClipping => ResourceManager.GetString("btnScreenClipping", Culture);
        internal static string btnShapeEffectsMenu => ResourceManager.GetString("btnShapeEffectsMenu", Culture);
        internal static string btnShapeFillColorPicker => ResourceManager.GetString("btnShapeFillColorPicker", Culture);
        internal static string btnShapeHeight => ResourceManager.GetString("btnShapeHeight", Culture);
        internal static string btnShapeOutlineColorPicker => ResourceManager.GetString("btnShapeOutlineColorPicker", Culture);
        internal static string btnShapeWidth => ResourceManager.GetString("btnShapeWidth", Culture);
        internal static string btnShapesInsertOrInsertPictures => ResourceManager.GetString("btnShapesInsertOrInsertPictures", Culture);
        internal static string btnSlideMaster => ResourceManager.GetString("btnSlideMaster", Culture);
        internal static string btnSlideNew => ResourceManager.GetString("btnSlideNew", Culture);
        internal static string btnSlideSorterView => ResourceManager.GetString("btnSlideSorterView", Culture);
        internal static string btnSmartArtInsert => ResourceManager.GetString("btnSmartArtInsert", Culture);
        internal static string btnTextAlignGallery => ResourceManager.GetString("btnTextAlignGallery", Culture);
        internal static string btnTextBoxInsert => ResourceManager.GetString("btnTextBoxInsert", Culture);
        internal static string btnThumbnailViewPowerPoint => ResourceManager.GetString("btnThumbnailViewPowerPoint", Culture);
        internal static string btnTranslateMenu => ResourceManager.GetString("btnTranslateMenu", Culture);
        /// <summary>
        /// This is the only key here without the btn prefix. Like the others, it has to match its
        /// resource entry exactly, because ResourceManager lookups are case-sensitive unless
        /// IgnoreCase is set.
        /// </summary>
        internal static string galleryTableInsert => ResourceManager.GetString("galleryTableInsert", Culture);
    }
}
