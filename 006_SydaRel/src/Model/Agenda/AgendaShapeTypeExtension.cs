/*
 * Translates agenda shape types to and from fixed tag strings, and sorts each type into one of
 * three groups. IsCoverPage, IsAgendaSlide and IsRegularSlide split every AgendaShapeType value
 * three ways: cover page types, the two breadcrumb types, and everything else. Each value is in
 * exactly one group. GetTagValue turns a type into its tag string, and GetAgendaShapeType turns
 * that string back into the same type. Both throw InvalidEnumArgumentException for anything they
 * do not list, so callers must pass only known types or tag strings.
 */
namespace SydaRel.Model.Agenda
{
    using System.ComponentModel;

    /// <summary>
    /// Extension methods only, with no state, so the methods can be called in any order and from
    /// any thread.
    /// </summary>
    internal static class AgendaShapeTypeExtension
    {
        /// <summary>
        /// Returns true for the cover page variants of the three table-of-content layouts: four
        /// from layout 1, three from linear layout 3 and three from circle layout 4. IsAgendaSlide
        /// depends on this list, so a new cover page type added to the enum but not here will count
        /// as an agenda slide type.
        /// </summary>
        public static bool IsCoverPage(
            this AgendaShapeType agendaShapeType)
        {
            // The cases fall through to one shared return, so adding a cover page type means
            // adding one case label above the return.
            switch (agendaShapeType)
            {
                case AgendaShapeType.TableOfContent1SectionTitleCoverPage:
                case AgendaShapeType.TableOfContent1BackCoverPage:
                case AgendaShapeType.TableOfContent1NumberCoverPage:
                case AgendaShapeType.TableOfContent1SlideIndexCoverPage:
                case AgendaShapeType.TableOfContent3LinearSectionTitleCoverPage:
                case AgendaShapeType.TableOfContent3LinearNumberCoverPage:
                case AgendaShapeType.TableOfContent3LinearSlideIndexCoverPage:
                case AgendaShapeType.TableOfContent4CircleSectionTitleCoverPage:
                case AgendaShapeType.TableOfContent4CircleNumberCoverPage:
                case AgendaShapeType.TableOfContent4CircleSlideIndexCoverPage:
                    return true;

                // Divider, breadcrumb, title, number, line, arc, active-section and plain
                // table-of-content types all land here, as does any cast integer not named in the
                // enum.
                default:
                    return false;
            }
        }

        /// <summary>
        /// True for every type that is neither a cover page nor a breadcrumb, which means dividers
        /// and all non-cover table-of-content shapes. It is defined by exclusion, so any enum value
        /// not listed elsewhere, including a new one, defaults to true. For example, Divider2Back
        /// gives true, TableOfContent1NumberCoverPage gives false and BreadcrumbActive gives false.
        /// </summary>
        public static bool IsAgendaSlide(
            this AgendaShapeType agendaShapeType)
        {
            // The cover page check runs first and short-circuits, so the two breadcrumb
            // comparisons run only for non-cover types; the result is the same in either order.
            return !IsCoverPage(agendaShapeType)
                && agendaShapeType != AgendaShapeType.BreadcrumbActive
                && agendaShapeType != AgendaShapeType.BreadcrumbInactive;
        }

        /// <summary>
        /// True only for the two breadcrumb types. It is the exact complement of IsAgendaSlide
        /// outside the cover page group: a cover page type gives false from both methods, and only
        /// IsCoverPage claims it.
        /// </summary>
        public static bool IsRegularSlide(
            this AgendaShapeType agendaShapeType)
        {
            // Built from explicit equality tests rather than by exclusion, so a new enum value
            // gives false here unless it is added.
            return agendaShapeType == AgendaShapeType.BreadcrumbActive
                || agendaShapeType == AgendaShapeType.BreadcrumbInactive;
        }

        /// <summary>
        /// Returns the tag string for a shape type through a fixed lookup that has one case per
        /// listed enum value. GetAgendaShapeType reverses each string it returns, so a type
        /// survives a round trip through a string. Changing a string here without changing the
        /// matching case there breaks that round trip, and existing tags will no longer parse.
        /// </summary>
        public static string GetTagValue(
            this AgendaShapeType agendaShapeType)
        {
            // No default branch is used, so an unlisted value, such as a cast integer outside the
            // enum, leaves the switch and reaches the throw at the end.
            switch (agendaShapeType)
            {
                // Divider 1.
                case AgendaShapeType.Divider1Title:
                    // Each divider string carries the divider number and the part name, for
                    // example DIVIDER_1 and TITLE for Divider1Title.
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_1_TITLE_TAG_NAME";
                case AgendaShapeType.Divider1Number:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_1_NUMBER_TAG_NAME";
                case AgendaShapeType.Divider1Line:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_1_LINE_TAG_NAME";

                // Divider 2.
                case AgendaShapeType.Divider2Title:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_2_TITLE_TAG_NAME";
                case AgendaShapeType.Divider2Back:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_2_BACK_TAG_NAME";
                case AgendaShapeType.Divider2Number:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_2_NUMBER_TAG_NAME";

                // Divider 3.
                case AgendaShapeType.Divider3Title:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_3_TITLE_TAG_NAME";
                case AgendaShapeType.Divider3Back:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_3_BACK_TAG_NAME";
                case AgendaShapeType.Divider3Number:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_3_NUMBER_TAG_NAME";
                case AgendaShapeType.Divider3Line:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_3_LINE_TAG_NAME";

                // Table of content 1.
                case AgendaShapeType.TableOfContent1Title:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_TITLE_TAG_NAME";
                case AgendaShapeType.TableOfContent1SectionTitleActiveSection:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_SECTION_TITLE_ACTIVE_SECTION_TAG_NAME";
                case AgendaShapeType.TableOfContent1SectionTitle:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_SECTION_TITLE_TAG_NAME";
                case AgendaShapeType.TableOfContent1BackActiveSection:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_BACK_ACTIVE_SECTION_TAG_NAME";
                case AgendaShapeType.TableOfContent1Back:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_BACK_TAG_NAME";
                case AgendaShapeType.TableOfContent1NumberActiveSection:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_NUMBER_ACTIVE_SECTION_TAG_NAME";
                case AgendaShapeType.TableOfContent1Number:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_NUMBER_TAG_NAME";
                case AgendaShapeType.TableOfContent1SlideIndexActiveSection:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_SLIDE_INDEX_ACTIVE_SECTION_TAG_NAME";
                case AgendaShapeType.TableOfContent1SlideIndex:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_SLIDE_INDEX_TAG_NAME";
                // Cover page strings add COVER_PAGE where active-section strings add
                // ACTIVE_SECTION, so the three forms of one part stay distinct. For example,
                // NUMBER, NUMBER_ACTIVE_SECTION and NUMBER_COVER_PAGE are three separate tags for
                // layout 1.
                case AgendaShapeType.TableOfContent1SectionTitleCoverPage:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_SECTION_TITLE_COVER_PAGE_TAG_NAME";
                case AgendaShapeType.TableOfContent1BackCoverPage:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_BACK_COVER_PAGE_TAG_NAME";
                case AgendaShapeType.TableOfContent1NumberCoverPage:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_NUMBER_COVER_PAGE_TAG_NAME";
                case AgendaShapeType.TableOfContent1SlideIndexCoverPage:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_SLIDE_INDEX_COVER_PAGE_TAG_NAME";

                // Table of content 3.
                case AgendaShapeType.TableOfContent3LinearTitle:
                    // The layout 3 enum names contain Linear, but the tag strings only carry
                    // TABLE_OF_CONTENT_3 and omit that word. A tag cannot be built from the enum
                    // member name; it must match this text exactly.
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_TITLE_TAG_NAME";
                case AgendaShapeType.TableOfContent3LinearSectionTitleActiveSection:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_SECTION_TITLE_ACTIVE_SECTION_TAG_NAME";
                case AgendaShapeType.TableOfContent3LinearSectionTitle:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_SECTION_TITLE_TAG_NAME";
                case AgendaShapeType.TableOfContent3LinearNumberActiveSection:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_NUMBER_ACTIVE_SECTION_TAG_NAME";
                case AgendaShapeType.TableOfContent3LinearNumber:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_NUMBER_TAG_NAME";
                case AgendaShapeType.TableOfContent3LinearSlideIndexActiveSection:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_SLIDE_INDEX_ACTIVE_SECTION_TAG_NAME";
                case AgendaShapeType.TableOfContent3LinearSlideIndex:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_SLIDE_INDEX_TAG_NAME";
                // LINE appears only in layout 3 among the table-of-content layouts, and ARC only
                // in layout 4, so each layout has one connector part that the others do not share.
                case AgendaShapeType.TableOfContent3LinearLine:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_LINE_TAG_NAME";
                case AgendaShapeType.TableOfContent3LinearSectionTitleCoverPage:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_SECTION_TITLE_COVER_PAGE_TAG_NAME";
                case AgendaShapeType.TableOfContent3LinearNumberCoverPage:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_NUMBER_COVER_PAGE_TAG_NAME";
                case AgendaShapeType.TableOfContent3LinearSlideIndexCoverPage:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_SLIDE_INDEX_COVER_PAGE_TAG_NAME";

                // Table of content 4.
                case AgendaShapeType.TableOfContent4CircleTitle:
                    // The layout 4 enum names contain Circle, but as with layout 3 the tag strings
                    // leave it out and use only the layout number.
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_TITLE_TAG_NAME";
                case AgendaShapeType.TableOfContent4CircleSectionTitleActiveSection:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_SECTION_TITLE_ACTIVE_SECTION_TAG_NAME";
                case AgendaShapeType.TableOfContent4CircleSectionTitle:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_SECTION_TITLE_TAG_NAME";
                case AgendaShapeType.TableOfContent4CircleNumberActiveSection:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_NUMBER_ACTIVE_SECTION_TAG_NAME";
                case AgendaShapeType.TableOfContent4CircleNumber:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_NUMBER_TAG_NAME";
                case AgendaShapeType.TableOfContent4CircleSlideIndexActiveSection:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_SLIDE_INDEX_ACTIVE_SECTION_TAG_NAME";
                case AgendaShapeType.TableOfContent4CircleSlideIndex:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_SLIDE_INDEX_TAG_NAME";
                case AgendaShapeType.TableOfContent4CircleArc:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_ARC_TAG_NAME";
                case AgendaShapeType.TableOfContent4CircleSectionTitleCoverPage:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_SECTION_TITLE_COVER_PAGE_TAG_NAME";
                case AgendaShapeType.TableOfContent4CircleNumberCoverPage:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_NUMBER_COVER_PAGE_TAG_NAME";
                case AgendaShapeType.TableOfContent4CircleSlideIndexCoverPage:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_SLIDE_INDEX_COVER_PAGE_TAG_NAME";

                // Breadcrumb.
                case AgendaShapeType.BreadcrumbActive:
                    // Both breadcrumb strings map to the only two values that IsRegularSlide
                    // accepts.
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_BREADCRUMB_ACTIVE_TAG_NAME";
                case AgendaShapeType.BreadcrumbInactive:
                    return "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_BREADCRUMB_INACTIVE_TAG_NAME";
            }

            // Reached for any value with no case above. The exception is created without the
            // parameter name or value, so its message does not say which type failed.
            throw new InvalidEnumArgumentException();
        }

        /// <summary>
        /// Parses a tag string back into its shape type, the inverse of GetTagValue. It is an
        /// extension on every string, so any string can call it, but only the exact texts listed
        /// below succeed.
        /// </summary>
        public static AgendaShapeType GetAgendaShapeType(
            this string value)
        {
            // A C# switch on a string compares each case by exact, case-sensitive text. A
            // lower-case tag or one with surrounding spaces therefore matches nothing and throws.
            // A null value matches no case label, so it also reaches the throw rather than failing
            // with a null reference.
            switch (value)
            {
                // Divider 1.
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_1_TITLE_TAG_NAME":
                    return AgendaShapeType.Divider1Title;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_1_NUMBER_TAG_NAME":
                    return AgendaShapeType.Divider1Number;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_1_LINE_TAG_NAME":
                    return AgendaShapeType.Divider1Line;

                // Divider 2.
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_2_TITLE_TAG_NAME":
                    return AgendaShapeType.Divider2Title;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_2_BACK_TAG_NAME":
                    return AgendaShapeType.Divider2Back;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_2_NUMBER_TAG_NAME":
                    return AgendaShapeType.Divider2Number;

                // Divider 3.
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_3_TITLE_TAG_NAME":
                    return AgendaShapeType.Divider3Title;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_3_BACK_TAG_NAME":
                    return AgendaShapeType.Divider3Back;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_3_NUMBER_TAG_NAME":
                    return AgendaShapeType.Divider3Number;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_DIVIDER_3_LINE_TAG_NAME":
                    return AgendaShapeType.Divider3Line;

                // Table of content 1.
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_TITLE_TAG_NAME":
                    return AgendaShapeType.TableOfContent1Title;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_SECTION_TITLE_ACTIVE_SECTION_TAG_NAME":
                    return AgendaShapeType.TableOfContent1SectionTitleActiveSection;
                // Within each layout the cover page case sits beside the active-section case, not
                // in the order GetTagValue uses. Order has no effect in a string switch, because
                // every label is a distinct constant and only a full match is taken.
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_SECTION_TITLE_COVER_PAGE_TAG_NAME":
                    return AgendaShapeType.TableOfContent1SectionTitleCoverPage;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_SECTION_TITLE_TAG_NAME":
                    return AgendaShapeType.TableOfContent1SectionTitle;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_BACK_ACTIVE_SECTION_TAG_NAME":
                    return AgendaShapeType.TableOfContent1BackActiveSection;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_BACK_COVER_PAGE_TAG_NAME":
                    return AgendaShapeType.TableOfContent1BackCoverPage;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_BACK_TAG_NAME":
                    return AgendaShapeType.TableOfContent1Back;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_NUMBER_ACTIVE_SECTION_TAG_NAME":
                    return AgendaShapeType.TableOfContent1NumberActiveSection;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_NUMBER_COVER_PAGE_TAG_NAME":
                    return AgendaShapeType.TableOfContent1NumberCoverPage;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_NUMBER_TAG_NAME":
                    return AgendaShapeType.TableOfContent1Number;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_SLIDE_INDEX_ACTIVE_SECTION_TAG_NAME":
                    return AgendaShapeType.TableOfContent1SlideIndexActiveSection;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_SLIDE_INDEX_COVER_PAGE_TAG_NAME":
                    return AgendaShapeType.TableOfContent1SlideIndexCoverPage;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_1_SLIDE_INDEX_TAG_NAME":
                    return AgendaShapeType.TableOfContent1SlideIndex;

                // Table of content 3.
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_TITLE_TAG_NAME":
                    // For example,
                    // "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_TITLE_TAG_NAME"
                    // gives TableOfContent3LinearTitle, the same value GetTagValue turned into
                    // that string. A string containing TABLE_OF_CONTENT_3_LINEAR matches nothing
                    // and throws.
                    return AgendaShapeType.TableOfContent3LinearTitle;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_SECTION_TITLE_ACTIVE_SECTION_TAG_NAME":
                    return AgendaShapeType.TableOfContent3LinearSectionTitleActiveSection;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_SECTION_TITLE_COVER_PAGE_TAG_NAME":
                    return AgendaShapeType.TableOfContent3LinearSectionTitleCoverPage;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_SECTION_TITLE_TAG_NAME":
                    return AgendaShapeType.TableOfContent3LinearSectionTitle;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_NUMBER_ACTIVE_SECTION_TAG_NAME":
                    return AgendaShapeType.TableOfContent3LinearNumberActiveSection;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_NUMBER_COVER_PAGE_TAG_NAME":
                    return AgendaShapeType.TableOfContent3LinearNumberCoverPage;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_NUMBER_TAG_NAME":
                    return AgendaShapeType.TableOfContent3LinearNumber;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_SLIDE_INDEX_ACTIVE_SECTION_TAG_NAME":
                    return AgendaShapeType.TableOfContent3LinearSlideIndexActiveSection;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_SLIDE_INDEX_COVER_PAGE_TAG_NAME":
                    return AgendaShapeType.TableOfContent3LinearSlideIndexCoverPage;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_SLIDE_INDEX_TAG_NAME":
                    return AgendaShapeType.TableOfContent3LinearSlideIndex;
                // The line tag is listed after the cover page and slide index cases here but
                // before the cover page cases in GetTagValue; the mapping is the same either way.
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_3_LINE_TAG_NAME":
                    return AgendaShapeType.TableOfContent3LinearLine;

                // Table of content 4.
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_TITLE_TAG_NAME":
                    return AgendaShapeType.TableOfContent4CircleTitle;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_SECTION_TITLE_ACTIVE_SECTION_TAG_NAME":
                    return AgendaShapeType.TableOfContent4CircleSectionTitleActiveSection;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_SECTION_TITLE_COVER_PAGE_TAG_NAME":
                    return AgendaShapeType.TableOfContent4CircleSectionTitleCoverPage;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_SECTION_TITLE_TAG_NAME":
                    return AgendaShapeType.TableOfContent4CircleSectionTitle;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_NUMBER_ACTIVE_SECTION_TAG_NAME":
                    return AgendaShapeType.TableOfContent4CircleNumberActiveSection;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_NUMBER_COVER_PAGE_TAG_NAME":
                    return AgendaShapeType.TableOfContent4CircleNumberCoverPage;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_NUMBER_TAG_NAME":
                    return AgendaShapeType.TableOfContent4CircleNumber;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_SLIDE_INDEX_ACTIVE_SECTION_TAG_NAME":
                    return AgendaShapeType.TableOfContent4CircleSlideIndexActiveSection;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_SLIDE_INDEX_COVER_PAGE_TAG_NAME":
                    return AgendaShapeType.TableOfContent4CircleSlideIndexCoverPage;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_SLIDE_INDEX_TAG_NAME":
                    return AgendaShapeType.TableOfContent4CircleSlideIndex;
                // The arc tag gives the only arc type, the layout 4 counterpart of the layout 3
                // line type above.
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_TABLE_OF_CONTENT_4_ARC_TAG_NAME":
                    return AgendaShapeType.TableOfContent4CircleArc;

                // Breadcrumb.
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_BREADCRUMB_ACTIVE_TAG_NAME":
                    // Parsing a breadcrumb tag yields a type for which IsRegularSlide is true and
                    // IsAgendaSlide is false.
                    return AgendaShapeType.BreadcrumbActive;
                case "POWER_USER_CONTEXTUAL_SHAPES_AGENDA_BREADCRUMB_INACTIVE_TAG_NAME":
                    return AgendaShapeType.BreadcrumbInactive;
            }

            // Any unrecognised text, empty text or null ends here. The exception type speaks of an
            // enum argument although the argument is a string, so callers reading foreign tags
            // should catch it or check the text first.
            throw new InvalidEnumArgumentException();
        }
    }
}
