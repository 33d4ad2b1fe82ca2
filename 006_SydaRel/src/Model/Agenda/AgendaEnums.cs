/*
 * Defines the value sets that agenda code shares: level numbering styles, vertical alignment, the
 * result of an update, the role of each generated shape, and the kind of slide. No member sets an
 * explicit number, so each takes its position counting from zero, and reordering members shifts
 * their values.
 */
namespace SydaRel.Model.Agenda
{
    public enum AgendaLevelType
    {
        /// <summary>
        /// None is 0, so it is the default value of AgendaLevelType.
        /// </summary>
        None,
        NumbersDot,
        NumbersParenthesis,
        RomanMaj,
        LettersMajDot,
        LettersMinParenthesis,
        LettersMinDot,
        RomanMin,
        Numbers,
        NumbersTwoDigits,
        NumbersDotTwoDigits,
        NumbersParenthesisTwoDigits
    }

    public enum AgendaAlignment
    {
        Top,
        Center
    }

    public enum AgendaUpdateResult
    {
        Success,
        SizeChanged
    }

    public enum AgendaShapeType
    {
        /// <summary>
        /// Values count from zero here, so Divider1Title is 0, and a default-initialized
        /// AgendaShapeType equals Divider1Title rather than None.
        /// </summary>
        Divider1Title,
        Divider1Number,
        Divider1Line,
        Divider2Title,
        Divider2Back,
        Divider2Number,
        Divider3Title,
        Divider3Back,
        Divider3Number,
        Divider3Line,
        TableOfContent1Title,
        TableOfContent1SectionTitle,
        TableOfContent1SectionTitleActiveSection,
        TableOfContent1SectionTitleCoverPage,
        TableOfContent1Back,
        TableOfContent1BackActiveSection,
        TableOfContent1BackCoverPage,
        TableOfContent1Number,
        TableOfContent1NumberActiveSection,
        TableOfContent1NumberCoverPage,
        TableOfContent1SlideIndex,
        TableOfContent1SlideIndexActiveSection,
        TableOfContent1SlideIndexCoverPage,
        TableOfContent3LinearTitle,
        TableOfContent3LinearSectionTitle,
        TableOfContent3LinearSectionTitleActiveSection,
        TableOfContent3LinearSectionTitleCoverPage,
        TableOfContent3LinearNumber,
        TableOfContent3LinearNumberActiveSection,
        TableOfContent3LinearNumberCoverPage,
        TableOfContent3LinearSlideIndex,
        TableOfContent3LinearSlideIndexActiveSection,
        TableOfContent3LinearSlideIndexCoverPage,
        TableOfContent3LinearLine,
        TableOfContent4CircleTitle,
        TableOfContent4CircleSectionTitle,
        TableOfContent4CircleSectionTitleActiveSection,
        TableOfContent4CircleSectionTitleCoverPage,
        TableOfContent4CircleNumber,
        TableOfContent4CircleNumberActiveSection,
        TableOfContent4CircleNumberCoverPage,
        TableOfContent4CircleSlideIndex,
        TableOfContent4CircleSlideIndexActiveSection,
        TableOfContent4CircleSlideIndexCoverPage,
        TableOfContent4CircleArc,
        BreadcrumbInactive,
        BreadcrumbActive,
        /// <summary>
        /// None comes last, after 47 members, so its value is 47 and it is not the zero default of
        /// this enum.
        /// </summary>
        None
    }

    public enum AgendaSlideType
    {
        /// <summary>
        /// CoverPage is 0 and is therefore the default value of AgendaSlideType.
        /// </summary>
        CoverPage,
        Section,
        Regular
    }
}
