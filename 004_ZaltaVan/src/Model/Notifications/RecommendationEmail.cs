/*
 * Builds the HTML body of a recommendation email from translated strings and fixed markup
 * fragments. GetHtmlBody writes greeting and introduction paragraphs, then a three-column table
 * for the library, formatting and charts features, then download and closing paragraphs. Each
 * column keeps its own background colour in all three table rows, and the row heights add up to
 * the table's declared height. The two link fields are composed once, when the class is first
 * initialised.
 */
using System.Text;
using PuTranslations.Properties;

namespace ZaltaVan.Model.Notifications
{
    internal static class RecommendationEmail
    {
        /// <summary>
        /// Markup fragments joined by GetHtmlBody. Those holding {0} or {1} are format strings
        /// filled in with string.Format.
        /// </summary>
        private const string HTML_P_OPEN = "<p>";
        private const string HTML_P_CLOSE = "</p>";
        private const string HTML_STRONG_WHITE_OPEN = "<strong style=\"color: #ffffff;\">";
        private const string HTML_STRONG_BLUE_OPEN = "<strong style=\"color: #0b274f;\">";
        private const string HTML_STRONG_CLOSE = "</strong>";
        /// <summary>
        /// {0} is inserted as the href value exactly as given; no quotes are added here.
        /// </summary>
        private const string HTML_LINK_OPEN = "<a href={0}>";
        private const string HTML_LINK_CLOSE = "</a>";
        private const string HTML_SPAN_OPEN = "<span style=\"color: #ffffff;\">";
        private const string HTML_SPAN_CLOSE = "</span>";
        private const string HTML_TABLE_OPEN = "<table style=\"height: 286px; width: 500px; border-collapse: collapse; border-style: none;\" cellpadding=\"5\">";
        private const string HTML_TABLE_CLOSE = "</table>";
        private const string HTML_TBODY_OPEN = "<tbody>";
        private const string HTML_TBODY_CLOSE = "</tbody>";
        private const string HTML_ROW_OPEN = "<tr>";
        private const string HTML_ROW_CLOSE = "</tr>";
        /// <summary>
        /// {0} takes the column colour and {1} the row height in pixels. The 33.3333% width splits
        /// the 500px table evenly across the three cells of each row.
        /// </summary>
        private const string HTML_CELL_OPEN = "<td style=\"vertical-align:top; width: 33.3333%; background-color: {0}; border-style: none; text-align: center; height: {1}px;\">";
        private const string HTML_CELL_CLOSE = "</td>";
        /// <summary>
        /// Icon images for the first table row, one per column, in the same order as the colours
        /// below.
        /// </summary>
        private const string LOGO_LIBRARY = "<img src=\"https://static.wixstatic.com/media/866007_f03102f09bb64505a94b26bb39d1aed3~mv2.png\" alt=\"Library icon\" width=\"36\" height=\"40\" />";
        private const string LOGO_FORMATTING = "<img src=\"https://static.wixstatic.com/media/866007_7d6d9068b16547a9832d4dad9ef83914~mv2.png\" alt=\"Formatting icon\" width=\"42\" height=\"40\" />";
        private const string LOGO_CHARTS = "<img src=\"https://static.wixstatic.com/media/866007_756fedc9ded1431789d18383eb96570b~mv2.png\" alt=\"Chats icon\" width=\"43\" height=\"40\" />";
        /// <summary>
        /// Column colours for library, formatting and charts, reused in every row so each column
        /// keeps one colour from top to bottom.
        /// </summary>
        private const string BACKGROUND_COLOR_LIBRARY = "#41A5EE";
        private const string BACKGROUND_COLOR_FORMATTING = "#EA6D49";
        private const string BACKGROUND_COLOR_CHARTS = "#33C481";
        /// <summary>
        /// Row heights in pixels for icons, headers and content. Their sum, 44 + 36 + 206 = 286,
        /// equals the height given in HTML_TABLE_OPEN.
        /// </summary>
        private const int ICON_HEIGHT = 44;
        private const int HEADER_HEIGHT = 36;
        private const int CONTENT_HEIGHT = 206;

        /// <summary>
        /// Because the field is static readonly, its text is taken from Translations once, when the
        /// class is first initialised, and every later GetHtmlBody call reuses that text.
        /// </summary>
        private static readonly string WEB_SITE_LINK = string.Format(HTML_LINK_OPEN, "https://www.vendor.example/blog/") + Translations.ZALTAVAN + HTML_LINK_CLOSE;
        /// <summary>
        /// The download address is passed already wrapped in double quotes, and these become the
        /// quoted href value.
        /// </summary>
        private static readonly string WEB_SITE_DOWNLOAD_LINK = string.Format(HTML_LINK_OPEN, "\"https://www.vendor.example/download\"") + Translations.RECOMMENDATION_EMAIL_HERE + HTML_LINK_CLOSE;

        /// <summary>
        /// Appends each fragment with AppendLine, so every block ends with a line break. The order
        /// of the appends is the order of the email, and each table, row and cell is closed before
        /// its parent.
        /// </summary>
        public static string GetHtmlBody()
        {
            var sb = new StringBuilder();
            sb.AppendLine(HTML_P_OPEN + Translations.RECOMMENDATION_EMAIL_HI + HTML_P_CLOSE);

            // The link goes wherever the translated sentence holds {0}; a sentence with no
            // placeholder leaves the link out.
            sb.AppendLine(HTML_P_OPEN + string.Format(Translations.RECOMMENDATION_EMAIL_I_WOULD_LIKE_TO_RECOMMEND_YOU_A_GREAT_TOOL_CALLED_X, WEB_SITE_LINK) + HTML_P_CLOSE);

            sb.AppendLine(HTML_P_OPEN + Translations.RECOMMENDATION_EMAIL_IT_INCLUDES_A_TON_OF_FEATURES_TO_WORK_FASTER_AND_SMARTER_ON_POWERPOINT_EXCEL_AND_WORD_HERE_IS_JUST_A_PREVIEW_OF_THE_MAIN_ONES_COLON + HTML_P_CLOSE);

            sb.AppendLine(HTML_TABLE_OPEN);
            sb.AppendLine(HTML_TBODY_OPEN);

            // First row: one logo per column at ICON_HEIGHT.
            sb.AppendLine(HTML_ROW_OPEN);

            sb.AppendLine(string.Format(HTML_CELL_OPEN, BACKGROUND_COLOR_LIBRARY, ICON_HEIGHT) + LOGO_LIBRARY + HTML_CELL_CLOSE);
            sb.AppendLine(string.Format(HTML_CELL_OPEN, BACKGROUND_COLOR_FORMATTING, ICON_HEIGHT) + LOGO_FORMATTING + HTML_CELL_CLOSE);
            sb.AppendLine(string.Format(HTML_CELL_OPEN, BACKGROUND_COLOR_CHARTS, ICON_HEIGHT) + LOGO_CHARTS + HTML_CELL_CLOSE);

            sb.AppendLine(HTML_ROW_CLOSE);

            // Second row: each column's heading in white bold text at HEADER_HEIGHT.
            sb.AppendLine(HTML_ROW_OPEN);

            sb.AppendLine(string.Format(HTML_CELL_OPEN, BACKGROUND_COLOR_LIBRARY, HEADER_HEIGHT) + HTML_STRONG_WHITE_OPEN + Translations.RECOMMENDATION_EMAIL_TABLE_HEADER_LIBRARY_UPPER + HTML_STRONG_CLOSE + HTML_CELL_CLOSE);
            sb.AppendLine(string.Format(HTML_CELL_OPEN, BACKGROUND_COLOR_FORMATTING, HEADER_HEIGHT) + HTML_STRONG_WHITE_OPEN + Translations.RECOMMENDATION_EMAIL_TABLE_HEADER_FORMATTING_UPPER + HTML_STRONG_CLOSE + HTML_CELL_CLOSE);
            sb.AppendLine(string.Format(HTML_CELL_OPEN, BACKGROUND_COLOR_CHARTS, HEADER_HEIGHT) + HTML_STRONG_WHITE_OPEN + Translations.RECOMMENDATION_EMAIL_TABLE_HEADER_CHARTS_UPPER + HTML_STRONG_CLOSE + HTML_CELL_CLOSE);

            sb.AppendLine(HTML_ROW_CLOSE);

            // Third row: each cell is opened on its own line at CONTENT_HEIGHT, filled with six
            // white-text spans of translated feature names, and then closed.
            sb.AppendLine(HTML_ROW_OPEN);

            sb.AppendLine(string.Format(HTML_CELL_OPEN, BACKGROUND_COLOR_LIBRARY, CONTENT_HEIGHT));
            sb.AppendLine(HTML_SPAN_OPEN + Translations.RECOMMENDATION_EMAIL_TABLE_COLUMN_LIBRARY_850_TEMPLATES_LOWER + HTML_STRONG_CLOSE + HTML_SPAN_CLOSE);
            sb.AppendLine(HTML_SPAN_OPEN + Translations.RECOMMENDATION_EMAIL_TABLE_COLUMN_LIBRARY_8_000_ICONS_FLAGS_LOWER + HTML_STRONG_CLOSE + HTML_SPAN_CLOSE);
            sb.AppendLine(HTML_SPAN_OPEN + Translations.RECOMMENDATION_EMAIL_TABLE_COLUMN_LIBRARY_350_EDITABLE_MAPS_LOWER + HTML_STRONG_CLOSE + HTML_SPAN_CLOSE);
            sb.AppendLine(HTML_SPAN_OPEN + Translations.RECOMMENDATION_EMAIL_TABLE_COLUMN_LIBRARY_10_MILLION_PICTURES_LOWER + HTML_STRONG_CLOSE + HTML_SPAN_CLOSE);
            sb.AppendLine(HTML_SPAN_OPEN + Translations.RECOMMENDATION_EMAIL_TABLE_COLUMN_LIBRARY_DIAGRAMS + HTML_STRONG_CLOSE + HTML_SPAN_CLOSE);
            sb.AppendLine(HTML_SPAN_OPEN + Translations.RECOMMENDATION_EMAIL_TABLE_COLUMN_LIBRARY_TOMBSTONES + HTML_STRONG_CLOSE + HTML_SPAN_CLOSE);
            
            sb.AppendLine(HTML_CELL_CLOSE);

            sb.AppendLine(string.Format(HTML_CELL_OPEN, BACKGROUND_COLOR_FORMATTING, CONTENT_HEIGHT));
            sb.AppendLine(HTML_SPAN_OPEN + Translations.RECOMMENDATION_EMAIL_TABLE_COLUMN_FORMATTING_AGENDA_BUILDER + HTML_STRONG_CLOSE + HTML_SPAN_CLOSE);
            sb.AppendLine(HTML_SPAN_OPEN + Translations.RECOMMENDATION_EMAIL_TABLE_COLUMN_FORMATTING_CLEAN_PRESENTATION + HTML_STRONG_CLOSE + HTML_SPAN_CLOSE);
            sb.AppendLine(HTML_SPAN_OPEN + Translations.RECOMMENDATION_EMAIL_TABLE_COLUMN_FORMATTING_REPLACE_COLORS + HTML_STRONG_CLOSE + HTML_SPAN_CLOSE);
            sb.AppendLine(HTML_SPAN_OPEN + Translations.RECOMMENDATION_EMAIL_TABLE_COLUMN_FORMATTING_SMART_PAINTER + HTML_STRONG_CLOSE + HTML_SPAN_CLOSE);
            sb.AppendLine(HTML_SPAN_OPEN + Translations.RECOMMENDATION_EMAIL_TABLE_COLUMN_FORMATTING_CHANGE_LANGUAGE + HTML_STRONG_CLOSE + HTML_SPAN_CLOSE);
            sb.AppendLine(HTML_SPAN_OPEN + Translations.RECOMMENDATION_EMAIL_TABLE_COLUMN_FORMATTING_UNPIVOT_TABLES + HTML_STRONG_CLOSE + HTML_SPAN_CLOSE);
            
            sb.AppendLine(HTML_CELL_CLOSE);

            sb.AppendLine(string.Format(HTML_CELL_OPEN, BACKGROUND_COLOR_CHARTS, CONTENT_HEIGHT));
            sb.AppendLine(HTML_SPAN_OPEN + Translations.RECOMMENDATION_EMAIL_TABLE_COLUMN_CHARTS_EXCEL_POWERPOINT_LINK + HTML_STRONG_CLOSE + HTML_SPAN_CLOSE);
            sb.AppendLine(HTML_SPAN_OPEN + Translations.RECOMMENDATION_EMAIL_TABLE_COLUMN_CHARTS_MEKKO_CHARTS + HTML_STRONG_CLOSE + HTML_SPAN_CLOSE);
            sb.AppendLine(HTML_SPAN_OPEN + Translations.RECOMMENDATION_EMAIL_TABLE_COLUMN_CHARTS_SANKEY_CHARTS + HTML_STRONG_CLOSE + HTML_SPAN_CLOSE);
            sb.AppendLine(HTML_SPAN_OPEN + Translations.RECOMMENDATION_EMAIL_TABLE_COLUMN_CHARTS_WATERFALL_CHARTS + HTML_STRONG_CLOSE + HTML_SPAN_CLOSE);
            sb.AppendLine(HTML_SPAN_OPEN + Translations.RECOMMENDATION_EMAIL_TABLE_COLUMN_CHARTS_TORNADO_CHARTS + HTML_STRONG_CLOSE + HTML_SPAN_CLOSE);
            sb.AppendLine(HTML_SPAN_OPEN + Translations.RECOMMENDATION_EMAIL_TABLE_COLUMN_CHARTS_GANTT_CHARTS + HTML_STRONG_CLOSE + HTML_SPAN_CLOSE);

            sb.AppendLine(HTML_CELL_CLOSE);

            sb.AppendLine(HTML_ROW_CLOSE);

            sb.AppendLine(HTML_TBODY_CLOSE);
            sb.AppendLine(HTML_TABLE_CLOSE);

            // The same placeholder rule as in the introduction applies here, this time with the
            // download link.
            sb.AppendLine(HTML_P_OPEN + string.Format(Translations.RECOMMENDATION_EMAIL_I_STRONGLY_ADVISE_YOU_TO_DOWNLOAD_ZALTAVAN_LINK_X_IT_WILL_FOREVER_CHANGE_THE_WAY_YOU_WORK, WEB_SITE_DOWNLOAD_LINK) + HTML_P_CLOSE);

            sb.AppendLine(HTML_P_OPEN + Translations.RECOMMENDATION_EMAIL_FEEL_FREE_TO_ASK_IF_YOU_NEED_MORE_INFORMATION_ABOUT_IT + HTML_P_CLOSE);

            sb.AppendLine(HTML_P_OPEN + Translations.RECOMMENDATION_EMAIL_BEST_REGARDS + HTML_P_CLOSE);

            return sb.ToString();
        }
    }
}
