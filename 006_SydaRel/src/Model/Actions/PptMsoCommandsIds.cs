/*
 * Holds string constants that name PowerPoint commands, such as insert, paste, view, alignment,
 * table and accessibility commands. Callers refer to a command through a named constant instead of
 * repeating the literal. Each value is a C# const, so the compiler copies it into every place that
 * uses it, and changing a value takes effect only after those callers are rebuilt.
 */
namespace SydaRel.Model.Actions
{
    /// <summary>
    /// With no access modifier this top-level class is internal to its assembly. It has no instance
    /// members, so only its constants are used.
    /// </summary>
    class PptMsoCommandsIds
    {
        /// <summary>
        /// Each value is compared as an ordinary case-sensitive string, so a value must keep the
        /// exact spelling and casing shown here.
        /// </summary>
        public const string SMART_ART_INSERT = "SmartArtInsert";
        public const string SCREEN_CLIPPING = "ScreenClipping";
        public const string CHART_INSERT = "ChartInsert";
        /// <summary>
        /// These three paste constants have distinct values, so a switch over a command string can
        /// use each one as its own case label.
        /// </summary>
        public const string PASTE_DESTINATION_THEME = "PasteDestinationTheme";
        public const string PASTE_SOURCE_FORMATTING = "PasteSourceFormatting";
        public const string PASTE_TEXT_ONLY = "PasteTextOnly";
        /// <summary>
        /// View constants follow. Each value is a single word in PascalCase with no spaces or
        /// separators.
        /// </summary>
        public const string VIEW_THUMBNAIL_VIEW_POWERPOINT = "ViewThumbnailViewPowerPoint";
        public const string VIEW_SLIDE_MASTER_VIEW = "ViewSlideMasterView";
        public const string VIEW_SLIDE_SORTER_VIEW = "ViewSlideSorterView";
        public const string POWERPOINT_PARAGRAPH_DIALOG = "PowerPointParagraphDialog";
        public const string SLIDE_RESET = "SlideReset";
        public const string NUMBER_INSERT = "NumberInsert";
        public const string CHART_SHOW_DATA_CONTEXTUAL_MENU = "ChartShowDataContextualMenu";
        public const string CHART_EDIT_DATA_SOURCE = "ChartEditDataSource";
        /// <summary>
        /// The gallery and color picker values below all end in Gallery or Picker, while the
        /// constant names spell the same words in upper snake case.
        /// </summary>
        public const string BULLETS_GALLERY = "BulletsGallery";
        public const string NUMBERING_GALLERY = "NumberingGallery";
        public const string TEXT_HIGHLIGHT_COLOR_PICKER_LICENSED = "TextHighlightColorPickerLicensed";
        public const string FONT_COLOR_PICKER = "FontColorPicker";
        public const string SHAPE_FILL_COLOR_PICKER = "ShapeFillColorPicker";
        public const string SHAPE_OUTLINE_COLOR_PICKER = "ShapeOutlineColorPicker";
        /// <summary>
        /// Each of the six alignment values ends in Smart, and the two distribute values after them
        /// do not.
        /// </summary>
        public const string OBJECTS_ALIGN_LEFT_SMART = "ObjectsAlignLeftSmart";
        public const string OBJECTS_ALIGN_TOP_SMART = "ObjectsAlignTopSmart";
        public const string OBJECTS_ALIGN_MIDDLE_VERTICAL_SMART = "ObjectsAlignMiddleVerticalSmart";
        public const string OBJECTS_ALIGN_RIGHT_SMART = "ObjectsAlignRightSmart";
        public const string OBJECTS_ALIGN_BOTTOM_SMART = "ObjectsAlignBottomSmart";
        public const string OBJECTS_ALIGN_CENTER_HORIZONTAL_SMART = "ObjectsAlignCenterHorizontalSmart";
        public const string ALIGN_DISTRIBUTE_HORIZONTALLY = "AlignDistributeHorizontally";
        public const string ALIGN_DISTRIBUTE_VERTICALLY = "AlignDistributeVertically";
        public const string OBJECT_BRING_TO_FRONT = "ObjectBringToFront";
        public const string OBJECT_SEND_TO_BACK = "ObjectSendToBack";
        public const string OBJECT_FLIP_HORIZONTAL = "ObjectFlipHorizontal";
        public const string OBJECT_FLIP_VERTICAL = "ObjectFlipVertical";
        public const string OBJECT_ROTATION_OPTIONS_DIALOG = "ObjectRotationOptionsDialog";
        public const string COMBINE_SHAPES_GALLERY = "CombineShapesGallery";
        public const string OBJECT_SIZE_AND_POSITION_DIALOG = "ObjectSizeAndPositionDialog";
        public const string PICTURE_CROP = "PictureCrop";
        public const string DATE_AND_TIME_INSERT = "DateAndTimeInsert";
        public const string INSERT_MS_FORMS = "InsertMSForms";
        public const string INSERT_POWER_BI = "InsertPowerBI";
        /// <summary>
        /// The table constants come in pairs, such as insert left and right or rows above and
        /// below, and each member of a pair has its own value.
        /// </summary>
        public const string TABLE_INSERT_COLUMNS_LEFT = "TableInsertColumnsLeft";
        public const string TABLE_INSERT_COLUMNS_RIGHT = "TableInsertColumnsRight";
        public const string TABLE_INSERT_ROWS_ABOVE = "TableInsertRowsAbove";
        public const string TABLE_INSERT_ROWS_BELOW = "TableInsertRowsBelow";
        public const string TABLE_COLUMNS_DISTRIBUTE = "TableColumnsDistribute";
        public const string TABLE_ROWS_DISTRIBUTE = "TableRowsDistribute";
        public const string TABLE_DELETE_COLUMNS = "TableDeleteColumns";
        public const string TABLE_DELETE_ROWS = "TableDeleteRows";
        /// <summary>
        /// Each table style value ends in PowerPoint, as do the font and paragraph dialog values.
        /// </summary>
        public const string TABLE_STYLE_FIRST_ROW_POWERPOINT = "TableStyleFirstRowPowerPoint";
        public const string TABLE_STYLE_TOTAL_ROW_POWERPOINT = "TableStyleTotalRowPowerPoint";
        public const string TABLE_STYLE_BANDED_ROWS_POWERPOINT = "TableStyleBandedRowsPowerPoint";
        public const string TABLE_STYLE_FIRST_COLUMN_POWERPOINT = "TableStyleFirstColumnPowerPoint";
        public const string TABLE_STYLE_LAST_COLUMN_POWERPOINT = "TableStyleLastColumnPowerPoint";
        public const string TABLE_STYLE_BANDED_COLUMNS_POWERPOINT = "TableStyleBandedColumnsPowerPoint";
        public const string FONT_DIALOG_POWER_POINT = "FontDialogPowerPoint";
        /// <summary>
        /// SLIDE_NEW_GALLERY_OFFICE2007 and SLIDE_NEW_GALLERY hold the same string, so a switch
        /// that uses both as case labels will not compile, and an equality test cannot tell them
        /// apart.
        /// </summary>
        public const string SLIDE_NEW_GALLERY_OFFICE2013 = "SlideNewGalleryInsert";
        public const string SLIDE_NEW_GALLERY_OFFICE2007 = "SlideNewGallery";
        public const string SLIDE_NEW_GALLERY = "SlideNewGallery";
        /// <summary>
        /// The two rotate values differ only in Left and Right, so code that picks a rotation must
        /// compare the full string.
        /// </summary>
        public const string OBJECT_ROTATE_LEFT_90 = "ObjectRotateLeft90";
        public const string OBJECT_ROTATE_RIGHT_90 = "ObjectRotateRight90";
        public const string PASTE_DUPLICATE = "PasteDuplicate";
        public const string HYPERLINK_INSERT = "HyperlinkInsert";
        /// <summary>
        /// The accessibility group that starts here runs through AccessibilityHelp. Its values are
        /// matched exactly as written.
        /// </summary>
        public const string ACCESSIBILITY_CHECKER = "AccessibilityChecker";
        public const string ALT_TEXT_PANE_RIBBON = "AltTextPaneRibbon";
        public const string READING_ORDER_PANE = "ReadingOrderPane";
        public const string OPEN_OPTIONS_EASE_OF_ACCESS = "OpenOptionsEaseOfAcess";
        public const string ACCESSIBILITY_HELP = "AccessibilityHelp";
        /// <summary>
        /// Spelling is the only value here that is one short word.
        /// </summary>
        public const string SPELLING = "Spelling";
    }
}
