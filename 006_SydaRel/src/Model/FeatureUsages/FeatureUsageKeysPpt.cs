/*
 * Holds the fixed key strings that name PowerPoint feature actions for feature usage, and
 * implements IFeatureUsageKeys by returning four of them through properties. Each key is a
 * dot-separated string that starts with "PPT.", then gives a feature area, optional sub-areas and
 * an upper-case action such as INSERT, UPDATE, CREATE, FIX or APPLY. The constants are
 * compile-time literals. Changing a value changes the string every user of that constant gets,
 * while the constant name stays the same.
 */
using ZaltaVan.Model.FeatureUsages;

namespace SydaRel.Model.FeatureUsages;

internal class FeatureUsageKeysPpt : IFeatureUsageKeys
{
    #region Keys

    // Library tab key
    internal const string LIBRARY_TEMPLATES_COMPANY_INSERT = "PPT.LIBRARY.TEMPLATES.COMPANY.INSERT";
    /// <summary>
    /// Template inserts get one key per source (company, configured, my, extension), all ending in
    /// INSERT.
    /// </summary>
    internal const string LIBRARY_TEMPLATES_CONFIGURED_INSERT = "PPT.LIBRARY.TEMPLATES.CONFIGURED.INSERT";
    internal const string LIBRARY_TEMPLATES_MY_INSERT = "PPT.LIBRARY.TEMPLATES.MY.INSERT";
    internal const string LIBRARY_TEMPLATES_EXTENSION_INSERT = "PPT.LIBRARY.TEMPLATES.EXTENSION.INSERT";

    /// <summary>
    /// Three icon keys differ only by source. The style key is the only one in this group that ends
    /// in UPDATE rather than INSERT.
    /// </summary>
    internal const string LIBRARY_ICONS_EXTENSION_INSERT = "PPT.LIBRARY.ICONS.EXTENSION.INSERT";
    internal const string LIBRARY_ICONS_SHARED_FOLDER_INSERT = "PPT.LIBRARY.ICONS.SHARED_FOLDER.INSERT";
    internal const string LIBRARY_ICONS_STYLE_UPDATE = "PPT.LIBRARY.ICONS.STYLE.UPDATE";
    internal const string LIBRARY_ICONS_CONFIGURED_INSERT = "PPT.LIBRARY.ICONS.CONFIGURED.INSERT";

    /// <summary>
    /// Each picture source is a single underscore-joined sub-area such as PEXELS_IMAGES, so these
    /// values have four dot-separated parts, not five.
    /// </summary>
    internal const string LIBRARY_EXTENSION_PICTURES_INSERT = "PPT.LIBRARY.EXTENSION_PICTURES.INSERT";
    internal const string LIBRARY_LOCAL_PICTURES_INSERT = "PPT.LIBRARY.LOCAL_PICTURES.INSERT";
    internal const string LIBRARY_PEXELS_IMAGES_INSERT = "PPT.LIBRARY.PEXELS_IMAGES.INSERT";
    internal const string LIBRARY_UNSPLASH_IMAGES_INSERT = "PPT.LIBRARY.UNSPLASH_IMAGES.INSERT";
    internal const string LIBRARY_FREEPIK_IMAGES_INSERT = "PPT.LIBRARY.FREEPIK_IMAGES.INSERT";
    internal const string LIBRARY_BING_PICTURES_INSERT = "PPT.LIBRARY.BING_PICTURES.INSERT";
    internal const string LIBRARY_LOGO_DEV_LOGOS_INSERT = "PPT.LIBRARY.LOGO_DEV_LOGOS.INSERT";

    internal const string LIBRARY_CHARTS_INSERT = "PPT.LIBRARY.CHARTS.INSERT";
    /// <summary>
    /// The value nests GANTT under CHARTS (PPT.LIBRARY.CHARTS.GANTT.UPDATE), so searching the
    /// values for "GANTT_CHART" finds nothing.
    /// </summary>
    internal const string LIBRARY_GANTT_CHART_UPDATE = "PPT.LIBRARY.CHARTS.GANTT.UPDATE";

    internal const string LIBRARY_MAPS_INSERT = "PPT.LIBRARY.MAPS.INSERT";
    internal const string LIBRARY_MAPS_UPDATE = "PPT.LIBRARY.MAPS.UPDATE";

    /// <summary>
    /// Tombstones and shapes have only an INSERT key, unlike maps, which also have UPDATE.
    /// </summary>
    internal const string LIBRARY_TOMBSTONES_INSERT = "PPT.LIBRARY.TOMBSTONES.INSERT";
    internal const string LIBRARY_SHAPES_INSERT = "PPT.LIBRARY.SHAPES.INSERT";

    // Save tab keys
    internal const string SAVE_AND_SEND_SAVE_SLIDES = "PPT.SAVE_AND_SEND.SAVE_SLIDES";
    /// <summary>
    /// All three save keys share the SAVE_AND_SEND area and differ only in the final action token.
    /// </summary>
    internal const string SAVE_AND_SEND_SEND_SLIDES = "PPT.SAVE_AND_SEND.SEND_SLIDES";
    internal const string SAVE_AND_SEND_RENAME_PRESENTATION = "PPT.SAVE_AND_SEND.RENAME_PRESENTATION";

    // Diagram tab key
    internal const string DIAGRAMS_ARROWS_INSERT = "PPT.DIAGRAMS.ARROWS.INSERT";
    /// <summary>
    /// Diagram keys come in INSERT/UPDATE pairs, and the third segment of each value names the
    /// diagram type.
    /// </summary>
    internal const string DIAGRAMS_ARROWS_UPDATE = "PPT.DIAGRAMS.ARROWS.UPDATE";

    internal const string DIAGRAMS_BATTERY_INSERT = "PPT.DIAGRAMS.BATTERY.INSERT";
    internal const string DIAGRAMS_BATTERY_UPDATE = "PPT.DIAGRAMS.BATTERY.UPDATE";

    internal const string DIAGRAMS_CIRCULAR_INSERT = "PPT.DIAGRAMS.CIRCULAR.INSERT";
    internal const string DIAGRAMS_CIRCULAR_UPDATE = "PPT.DIAGRAMS.CIRCULAR.UPDATE";

    internal const string DIAGRAMS_GAUGE_INSERT = "PPT.DIAGRAMS.GAUGE.INSERT";
    internal const string DIAGRAMS_GAUGE_UPDATE = "PPT.DIAGRAMS.GAUGE.UPDATE";

    internal const string DIAGRAMS_HARVEY_INSERT = "PPT.DIAGRAMS.HARVEY.INSERT";
    internal const string DIAGRAMS_HARVEY_UPDATE = "PPT.DIAGRAMS.HARVEY.UPDATE";

    internal const string DIAGRAMS_PYRAMID_INSERT = "PPT.DIAGRAMS.PYRAMID.INSERT";
    internal const string DIAGRAMS_PYRAMID_UPDATE = "PPT.DIAGRAMS.PYRAMID.UPDATE";
    
    internal const string DIAGRAMS_RATING_INSERT = "PPT.DIAGRAMS.RATING.INSERT";
    internal const string DIAGRAMS_RATING_UPDATE = "PPT.DIAGRAMS.RATING.UPDATE";

    internal const string DIAGRAMS_RELATIONSHIP_INSERT = "PPT.DIAGRAMS.RELATIONSHIP.INSERT";
    internal const string DIAGRAMS_RELATIONSHIP_UPDATE = "PPT.DIAGRAMS.RELATIONSHIP.UPDATE";

    internal const string DIAGRAMS_SPHERE_INSERT = "PPT.DIAGRAMS.SPHERE.INSERT";
    internal const string DIAGRAMS_SPHERE_UPDATE = "PPT.DIAGRAMS.SPHERE.UPDATE";

    internal const string DIAGRAMS_THERMOMETER_INSERT = "PPT.DIAGRAMS.THERMOMETER.INSERT";
    internal const string DIAGRAMS_THERMOMETER_UPDATE = "PPT.DIAGRAMS.THERMOMETER.UPDATE";

    internal const string DIAGRAMS_TRAFFIC_LIGHTS_INSERT = "PPT.DIAGRAMS.TRAFFIC_LIGHTS.INSERT";
    internal const string DIAGRAMS_TRAFFIC_LIGHTS_UPDATE = "PPT.DIAGRAMS.TRAFFIC_LIGHTS.UPDATE";
    
    /// <summary>
    /// The value uses the plural VALUE_CHAINS, while the constant name is singular.
    /// </summary>
    internal const string DIAGRAMS_VALUE_CHAIN_INSERT = "PPT.DIAGRAMS.VALUE_CHAINS.INSERT";
    internal const string DIAGRAMS_VALUE_CHAIN_UPDATE = "PPT.DIAGRAMS.VALUE_CHAINS.UPDATE";

    /// <summary>
    /// The shape carousel is the only diagram with a CREATE key in addition to INSERT and UPDATE.
    /// </summary>
    internal const string DIAGRAMS_SHAPE_CAROUSEL_CREATE = "PPT.DIAGRAMS.SHAPE_CAROUSEL.CREATE";
    internal const string DIAGRAMS_SHAPE_CAROUSEL_INSERT = "PPT.DIAGRAMS.SHAPE_CAROUSEL.INSERT";
    internal const string DIAGRAMS_SHAPE_CAROUSEL_UPDATE = "PPT.DIAGRAMS.SHAPE_CAROUSEL.UPDATE";

    // special features tab keys
    internal const string STAMPS_SLIDES_INSERT = "PPT.STAMPS.SLIDES.INSERT";
    internal const string STAMPS_MASTER_INSERT = "PPT.STAMPS.MASTER.INSERT";
    internal const string STAMPS_PICK_FROM_SELECTION_SLIDES_INSERT = "PPT.STAMPS.PICK_FROM_SELECTION.SLIDES.INSERT";
    internal const string STAMPS_PICK_FROM_SELECTION_MASTER_INSERT = "PPT.STAMPS.PICK_FROM_SELECTION.MASTER.INSERT";
    internal const string STAMPS_REMOVE = "PPT.STAMPS.REMOVE";

    internal const string PROGRESS_TOOLS_INSERT = "PPT.PROGRESS_TOOLS.INSERT";
    internal const string LANGUAGE_CHANGE = "PPT.LANGUAGE.CHANGE";

    /// <summary>
    /// The constant name says SMART_PAINTER, but the value uses PIPETTE as its area.
    /// </summary>
    internal const string SMART_PAINTER_SHAPE_APPLY_FORMAT = "PPT.PIPETTE.SHAPE.APPLY_FORMAT";
    internal const string REPLACE_COLORS_REPLACE = "PPT.REPLACE_COLORS.REPLACE";
    internal const string STICKY_NOTES_INSERT = "PPT.STICKY_NOTES.INSERT";


    /// <summary>
    /// These three tab explorer keys are also the ones the interface properties at the end of the
    /// class return.
    /// </summary>
    internal const string TAB_EXPLORER_ACTIVATE = "PPT.TAB_EXPLORER.ACTIVATE";
    internal const string TAB_EXPLORER_OPEN_FILE_DIRECTORY = "PPT.TAB_EXPLORER.OPEN_FILE_DIRECTORY";
    internal const string TAB_EXPLORER_RENAME = "PPT.TAB_EXPLORER.RENAME";
    
    // Agenda tab keys
    internal const string AGENDA_DIVIDERS_UPDATE = "PPT.AGENDA.DIVIDERS.UPDATE";
    /// <summary>
    /// Every agenda key ends in UPDATE. The table-of-content variants differ only by a numeric
    /// suffix on the sub-area.
    /// </summary>
    internal const string AGENDA_TABLE_OF_CONTENT_UPDATE = "PPT.AGENDA.TABLE_OF_CONTENT.UPDATE";
    internal const string AGENDA_TABLE_OF_CONTENT1_UPDATE = "PPT.AGENDA.TABLE_OF_CONTENT1.UPDATE";
    internal const string AGENDA_TABLE_OF_CONTENT3_UPDATE = "PPT.AGENDA.TABLE_OF_CONTENT3.UPDATE";
    internal const string AGENDA_TABLE_OF_CONTENT4_UPDATE = "PPT.AGENDA.TABLE_OF_CONTENT4.UPDATE";
    /// <summary>
    /// The cover constant maps to the sub-area COVER_PAGE, not COVER.
    /// </summary>
    internal const string AGENDA_COVER_UPDATE = "PPT.AGENDA.COVER_PAGE.UPDATE";
    internal const string AGENDA_BREADCRUMB_CURRENT_SECTION_UPDATE = "PPT.AGENDA.BREADCRUMB_CURRENT_SECTION.UPDATE";
    internal const string AGENDA_BREADCRUMB_ALL_SECTIONS_UPDATE = "PPT.AGENDA.BREADCRUMB_ALL_SECTIONS.UPDATE";
    
    /// <summary>
    /// The constant names begin with EXCEL_PPT_LINK, but the values use the area LINK. Text, chart
    /// and range each get one UPDATE key and one CREATE key.
    /// </summary>
    internal const string EXCEL_PPT_LINK_TEXT_UPDATE = "PPT.LINK.TEXT.UPDATE";
    internal const string EXCEL_PPT_LINK_CHART_UPDATE = "PPT.LINK.CHART.UPDATE";
    internal const string EXCEL_PPT_LINK_RANGE_UPDATE = "PPT.LINK.RANGE.UPDATE";

    internal const string EXCEL_PPT_LINK_TEXT_CREATE = "PPT.LINK.TEXT.CREATE";
    internal const string EXCEL_PPT_LINK_CHART_CREATE = "PPT.LINK.CHART.CREATE";
    internal const string EXCEL_PPT_LINK_RANGE_CREATE = "PPT.LINK.RANGE.CREATE";
    
    // Cleaner tab keys
    internal const string CLEANER_COMMENTS_FIX = "PPT.CLEANER.COMMENTS.FIX";
    /// <summary>
    /// Every cleaner key ends in FIX, and the sub-area names the checked issue.
    /// </summary>
    internal const string CLEANER_DOCUMENT_PROPERTIES_FIX = "PPT.CLEANER.DOCUMENT_PROPERTIES.FIX";
    internal const string CLEANER_DOUBLE_WORDS_FIX = "PPT.CLEANER.DOUBLE_WORDS.FIX";
    internal const string CLEANER_EMPTY_PLACE_HOLDER_FIX = "PPT.CLEANER.EMPTY_PLACE_HOLDER.FIX";
    internal const string CLEANER_FULLY_OFF_SLIDE_CONTENT_FIX = "PPT.CLEANER.FULLY_OFF_SLIDE_CONTENT.FIX";
    internal const string CLEANER_HIDDEN_SLIDES_FIX = "PPT.CLEANER.HIDDEN_SLIDES.FIX";
    internal const string CLEANER_MISSING_CENTRAL_FOOTERS_FIX = "PPT.CLEANER.MISSING_CENTRAL_FOOTERS.FIX";
    internal const string CLEANER_MISSING_SLIDE_NUMBER_FOOTERS_FIX = "PPT.CLEANER.MISSING_SLIDE_NUMBER_FOOTERS.FIX";
    internal const string CLEANER_MULTIPLE_BLANKS_FIX = "PPT.CLEANER.MULTIPLE_BLANKS.FIX";
    internal const string CLEANER_INCONSISTENT_FONTS_FIX = "PPT.CLEANER.INCONSISTENT_FONTS.FIX";
    internal const string CLEANER_OPTIMIZE_PICTURE_SIZE_FIX = "PPT.CLEANER.OPTIMIZE_PICTURE_SIZE.FIX";
    internal const string CLEANER_PARTIALLY_OFF_SLIDE_CONTENT_FIX = "PPT.CLEANER.PARTIALLY_OFF_SLIDE_CONTENT.FIX";
    internal const string CLEANER_PICTURES_ALT_TEXT_FIX = "PPT.CLEANER.PICTURES_ALT_TEXT.FIX";
    internal const string CLEANER_REMOVE_CENTRAL_FOOTERS_FIX = "PPT.CLEANER.REMOVE_CENTRAL_FOOTERS.FIX";
    /// <summary>
    /// The constant name is plural (SLIDE_NUMBERS), but the value is singular
    /// (REMOVE_SLIDE_NUMBER).
    /// </summary>
    internal const string CLEANER_REMOVE_SLIDE_NUMBERS_FIX = "PPT.CLEANER.REMOVE_SLIDE_NUMBER.FIX";
    internal const string CLEANER_SHAPE_EFFECTS_FIX = "PPT.CLEANER.SHAPE_EFFECTS.FIX";
    internal const string CLEANER_SLIDE_ANIMATIONS_FIX = "PPT.CLEANER.SLIDE_ANIMATIONS.FIX";
    internal const string CLEANER_SLIDE_NOTES_FIX = "PPT.CLEANER.SLIDE_NOTES.FIX";
    internal const string CLEANER_SLIDE_TRANSITIONS_FIX = "PPT.CLEANER.SLIDE_TRANSITIONS.FIX";
    internal const string CLEANER_STICKY_NOTES_FIX = "PPT.CLEANER.STICKY_NOTES.FIX";
    internal const string CLEANER_STRIKETHROUGH_CONTENT_FIX = "PPT.CLEANER.STRIKETHROUGH_CONTENT.FIX";
    internal const string CLEANER_UNUSED_LAYOUTS_FIX = "PPT.CLEANER.UNUSED_LAYOUTS.FIX";
    internal const string CLEANER_HIGHLIGHTS_FIX = "PPT.CLEANER.HIGHLIGHTS.FIX";
    
    // Optimization tab keys
    internal const string SPACING_VERTICAL_HORIZONTAL = "PPT.SPACING_VERTICAL_HORIZONTAL.INCREASE_DECREASE";
    /// <summary>
    /// Optimization keys share no common area. Each value uses its own feature as the area and its
    /// own action, such as INCREASE_DECREASE, APPLY or SWAP.
    /// </summary>
    internal const string SYMMETRY_VERTICAL_HORIZONTAL = "PPT.SYMMETRY_VERTICAL_HORIZONTAL.APPLY";
    internal const string STACK_SHAPES = "PPT.STACK_SHAPES.APPLY";
    internal const string SWAP_SHAPES = "PPT.SWAP_SHAPES.SWAP";
    /// <summary>
    /// SWAP_SHAPES_FORMATTED_TEXT maps to SWAP_TEXT, while SWAP_SHAPES_TEXT_ONLY maps to
    /// SWAP_TEXT_ONLY.
    /// </summary>
    internal const string SWAP_SHAPES_FORMATTED_TEXT = "PPT.SWAP_SHAPES.SWAP_TEXT";
    internal const string SWAP_SHAPES_TEXT_ONLY = "PPT.SWAP_SHAPES.SWAP_TEXT_ONLY";
    internal const string SWAP_SHAPES_ANIMATIONS = "PPT.SWAP_SHAPES.SWAP_ANIMATIONS";
    internal const string STRAIGHTEN_LINE = "PPT.STRAIGHTEN_LINE.APPLY";
    internal const string ORGANIZE_SHAPES = "PPT.ORGANIZE_SHAPES.ORGANIZE";
    /// <summary>
    /// The constant splits UN_MERGE into two tokens, but the value writes it as MERGE_UNMERGE.
    /// </summary>
    internal const string MERGE_UN_MERGE_SHAPES = "PPT.MERGE_UNMERGE_SHAPES.MERGE_UNMERGE";
    internal const string SELECT_SIMILAR_SHAPES = "PPT.SELECT_SIMILAR_SHAPES.SELECT";
    internal const string SET_SAME_HEIGHT_WIDTH_SIZE = "PPT.SET_SAME_HEIGHT_WIDTH_SIZE.SET";
    internal const string TEXT_AND_SHAPES = "PPT.TEXT_AND_SHAPES.CHANGE";
    internal const string CHANGE_CASE = "PPT.CHANGE_CASE.APPLY";


    // Power user backstage feature keys
    internal const string FILE_TEMPLATE_BACKSTAGE_MY_THEME_NEW = "PPT.FILE_TEMPLATE_BACKSTAGE.MY_THEME.NEW";

    /// <summary>
    /// The value is split over two lines only for length; it is still a single literal.
    /// </summary>
    internal const string FILE_TEMPLATE_BACKSTAGE_COMPANY_THEME_NEW =
        "PPT.FILE_TEMPLATE_BACKSTAGE.COMPANY_THEME.NEW";

    internal const string FILE_TEMPLATE_BACKSTAGE_DEFAULT_NEW = "PPT.FILE_TEMPLATE_BACKSTAGE.DEFAULT.NEW";
    internal const string FILE_TEMPLATE_BACKSTAGE_SET_DEFAULT = "PPT.FILE_TEMPLATE_BACKSTAGE.SET_DEFAULT";

    internal const string PRESENTATION_OPEN = "PPT.PRESENTATION.OPEN";
    /// <summary>
    /// The constant says NEW, but the value ends in SLIDE.INSERT.
    /// </summary>
    internal const string PRESENTATION_SLIDE_NEW = "PPT.PRESENTATION.SLIDE.INSERT";

    internal const string SMART_REWORDING_REPHRASE = "PPT.SMART_REWORDING.REPHRASE";
    /// <summary>
    /// Each rewording operation and each tone target has its own key under SMART_REWORDING.
    /// </summary>
    internal const string SMART_REWORDING_FIX_SPELLING_AND_GRAMMAR = "PPT.SMART_REWORDING.FIX_SPELLING_AND_GRAMMAR";
    internal const string SMART_REWORDING_SHORTEN = "PPT.SMART_REWORDING.SHORTEN";
    internal const string SMART_REWORDING_EXPAND = "PPT.SMART_REWORDING.EXPAND";
    internal const string SMART_REWORDING_BULLET_POINTS = "PPT.SMART_REWORDING.BULLET_POINTS";
    internal const string SMART_REWORDING_MORE_PROFESSIONAL_TONE = "PPT.SMART_REWORDING.MORE_PROFESSIONAL_TONE";
    internal const string SMART_REWORDING_MORE_FRIENDLY_TONE = "PPT.SMART_REWORDING.MORE_FRIENDLY_TONE";
    internal const string SMART_REWORDING_MORE_DIPLOMATIC_TONE = "PPT.SMART_REWORDING.MORE_DIPLOMATIC_TONE";
    internal const string SMART_REWORDING_MORE_NEUTRAL_TONE = "PPT.SMART_REWORDING.MORE_NEUTRAL_TONE";
    internal const string SMART_REWORDING_MORE_STORY_DRIVEN_TONE = "PPT.SMART_REWORDING.MORE_STORY_DRIVEN_TONE";

    /// <summary>
    /// Translate has a single key, so the chosen language is not part of the value.
    /// </summary>
    internal const string SMART_REWORDING_TRANSLATE = "PPT.SMART_REWORDING.TRANSLATE";

    /// <summary>
    /// Declared public while the others are internal. Inside an internal class, its accessibility
    /// is still limited to the assembly.
    /// </summary>
    public const string CHART_TREND_ARROW = "PPT.CHART_TREND_ARROW.ADD";

    /// <summary>
    /// LEGACY sits between PRESENTATION and OPEN, which keeps this value distinct from
    /// PRESENTATION_OPEN.
    /// </summary>
    public const string LEGACY_PRESENTATION_OPEN = "PPT.PRESENTATION.LEGACY.OPEN";

    #endregion

    #region IFeatureUsageKeys Members

    /// <summary>
    /// These properties return the constants above, so code using the interface and code using the
    /// constants get identical strings.
    /// </summary>
    public string TabExplorerActivate => TAB_EXPLORER_ACTIVATE;
    public string TabExplorerOpenFileDirectory => TAB_EXPLORER_OPEN_FILE_DIRECTORY;
    public string TabExplorerRename => TAB_EXPLORER_RENAME;

    /// <summary>
    /// This key has no constant and is reachable only through this property.
    /// </summary>
    public string KeyboardShortcutPressed => "PPT.KEYBOARD_SHORTCUT.PRESSED";

    #endregion
}
