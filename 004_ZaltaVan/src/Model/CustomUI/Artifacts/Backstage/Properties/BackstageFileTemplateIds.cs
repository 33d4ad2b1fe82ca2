/*
 * Builds the control ids and translation keys used by the backstage file template views. Each id
 * method interpolates a category name, a template count or an IFileTemplate.Id into a fixed
 * pattern, then passes the result through ReplaceSpacesByHyphens. Task-view and expander-view ids
 * differ only by their infixes or suffixes, so the two layouts can share categories and templates
 * without matching ids.
 */
using PuCommon.Model.Helpers;
using ZaltaVan.Model.FileTemplates;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Properties
{
    public static class BackstageFileTemplateIds
    {
        /// <summary>
        /// Translation keys of the expander tab's group title and of its help button and label.
        /// </summary>
        internal const string PowerUser = nameof(PuTranslations.Properties.Translations.POWER_USER);
        internal const string UserGuide = nameof(PuTranslations.Properties.Translations.USER_GUIDE);
        internal const string UserGuideHelpLink = nameof(PuTranslations.Properties.Translations.OPEN_USER_GUIDE);

        /// <summary>
        /// Ids of the help section under the expanders, as BackstageExpanderCreator looks them up:
        /// the outer container holds the spacer image and the button container, which holds the
        /// help button and the label container.
        /// </summary>
        internal const string HelpLayoutContainerMargin = "layout_tpl_icon";
        internal const string HelpContainerHorizontalMargin = "imgHomeTemplate";
        internal const string HelpContainer = "layout_tpl_btn";
        internal const string HelpButtonId = "btnActionCustom";
        internal const string HelpGuideLayoutContainer = "layout_tpl_lbl";
        internal const string UserGuideHelp = "lblHomeTemplateCustom";

        /// <summary>
        /// Example: categoryName "Reports" interpolates to
        /// "pu_backstageFileTemplatesCategory_task_Reports" before ReplaceSpacesByHyphens runs.
        /// These three builders are public; the rest are internal.
        /// </summary>
        public static string GetBackstageFileTemplateTaskId(string categoryName) => $@"pu_backstageFileTemplatesCategory_task_{categoryName}".ReplaceSpacesByHyphens();

        public static string GetBackstageFileTemplateTaskGroupId(string categoryName) => $@"pu_backstageFileTemplatesCategory_groupTask_{categoryName}".ReplaceSpacesByHyphens();

        public static string GetBackstageFileTemplateTaskTopItemsId(string categoryName) => $@"pu_backstageFileTemplatesCategory_topItemsTask_{categoryName}".ReplaceSpacesByHyphens();

        internal static string GetBackstageFileTemplateTaskLayoutContainerVerticalId(string categoryName) => $@"pu_backstageFileTemplatesCategory_layoutContainerVerticalTask_{categoryName}".ReplaceSpacesByHyphens();

        /// <summary>
        /// Unlike the others, built from two ConstantStrings values instead of the
        /// pu_backstageFileTemplatesCategory prefix. The template count is part of the id, so a
        /// category whose count changes gets a new id.
        /// GetBackstageExpanderFileTemplateLayoutContainerHorizontalId uses the same pattern.
        /// </summary>
        internal static string GetBackstageFileTemplateTaskLayoutContainerHorizontalId(string categoryName, int nbFileTemplates) => $@"pu_{PuCommon.Model.ConstantStrings.TYPE_LAYOUT_CONTAINER}_{PuCommon.Model.ConstantStrings.LAYOUT_ALIGNED_HORIZONTALLY}_{categoryName}_{nbFileTemplates}".ReplaceSpacesByHyphens();

        /// <summary>
        /// Template ids key on fileTemplate.Id alone, so two templates sharing an Id get the same
        /// control id, and a null fileTemplate throws a NullReferenceException here.
        /// </summary>
        internal static string GetBackstageFileTemplateGroupBoxId(IFileTemplate fileTemplate) => $@"pu_backstageFileTemplatesCategory_{fileTemplate.Id}_groupBox".ReplaceSpacesByHyphens();

        internal static string GetBackstageFileTemplateHyperlinkId(IFileTemplate fileTemplate) => $@"pu_backstageFileTemplatesCategory_{fileTemplate.Id}_hyperlink".ReplaceSpacesByHyphens();

        internal static string GetBackstageFileTemplateLabelControlId(IFileTemplate fileTemplate) => $@"pu_backstageFileTemplatesCategory_{fileTemplate.Id}_label".ReplaceSpacesByHyphens();

        internal static string GetBackstageDefaultFileTemplateButtonId(IFileTemplate fileTemplate) => $@"pu_backstageFileTemplatesCategory_{fileTemplate.Id}_defaultFileTemplateButton".ReplaceSpacesByHyphens();

        /// <summary>
        /// Per-category expander ids share the "pu_backstageFileTemplatesCategory_expander_"
        /// prefix. This one puts the bare category after it, while the others add an infix such as
        /// expanderButton_.
        /// </summary>
        internal static string GetBackstageExpanderCategoryLayoutContainerId(string categoryName) => $@"pu_backstageFileTemplatesCategory_expander_{categoryName}".ReplaceSpacesByHyphens();

        internal static string GetBackstageExpanderLayoutContainerId(string categoryName) => $@"pu_backstageFileTemplatesCategory_expander_layoutContainerVerticalExpander_{categoryName}".ReplaceSpacesByHyphens();

        internal static string GetBackstageExpanderExpanderButtonId(string categoryName) => $@"pu_backstageFileTemplatesCategory_expander_expanderButton_{categoryName}".ReplaceSpacesByHyphens();

        internal static string GetBackstageExpanderExpanderLabelId(string categoryName) => $@"pu_backstageFileTemplatesCategory_expander_expanderLabel_{categoryName}".ReplaceSpacesByHyphens();

        internal static string GetBackstageExpanderFileTemplatesListLayoutContainerId(string categoryName) => $@"pu_backstageFileTemplatesCategory_expander_layoutContainerHorizontalFileTemplate_{categoryName}".ReplaceSpacesByHyphens();

        internal static string GetBackstageExpanderFileTemplateLayoutContainerHorizontalId(string categoryName, int nbFileTemplates) => $@"pu_{PuCommon.Model.ConstantStrings.TYPE_LAYOUT_CONTAINER}_{PuCommon.Model.ConstantStrings.LAYOUT_ALIGNED_HORIZONTALLY}_{categoryName}_{nbFileTemplates}".ReplaceSpacesByHyphens();

        /// <summary>
        /// Expander counterparts of the template ids above: the same fileTemplate.Id with an
        /// expander suffix, for example _expanderGroupBox versus _groupBox, so one template shown
        /// in both views yields different ids.
        /// </summary>
        internal static string GetBackstageExpanderFileTemplateGroupBoxId(IFileTemplate fileTemplate) => $@"pu_backstageFileTemplatesCategory_{fileTemplate.Id}_expanderGroupBox".ReplaceSpacesByHyphens();

        internal static string GetBackstageExpanderFileTemplateThumbnailButtonId(IFileTemplate fileTemplate) => $@"pu_backstageFileTemplatesCategory_{fileTemplate.Id}_thumbnailExpanderButton".ReplaceSpacesByHyphens();

        internal static string GetBackstageExpanderFileTemplateLabelControlId(IFileTemplate fileTemplate) => $@"pu_backstageFileTemplatesCategory_{fileTemplate.Id}_expanderLabel".ReplaceSpacesByHyphens();

        internal static string GetBackstageExpanderDefaultFileTemplateButtonId(IFileTemplate fileTemplate) => $@"pu_backstageFileTemplatesCategory_{fileTemplate.Id}_expanderDefaultFileTemplateButton".ReplaceSpacesByHyphens();

        /// <summary>
        /// Has no task-view counterpart in this class and is its only id for a delete button.
        /// </summary>
        internal static string GetBackstageExpanderDeleteFileTemplateButtonId(IFileTemplate fileTemplate) => $@"pu_backstageFileTemplatesCategory_{fileTemplate.Id}_expanderDeleteFileTemplateButton".ReplaceSpacesByHyphens();
    }
}
