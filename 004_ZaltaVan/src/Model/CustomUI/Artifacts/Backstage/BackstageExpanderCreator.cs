/*
 * Builds a custom Backstage tab whose first column lists one collapsible section per file-template
 * category, followed by a bottom area with an image, an action button and a label. Each control is
 * requested by id from the inherited GetControlBase and attached to its parent right after it is
 * obtained, so the order of calls follows the nesting of the resulting tree. Category section ids
 * are derived from each category's invariant string, so sections stay distinct only while those
 * strings differ. The two builder subclasses at the end differ only in the id they return for the
 * Office home tab.
 */
using ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls;
using ZaltaVan.Model.CustomUI.Artifacts.Backstage.Properties;
using ZaltaVan.Model.CustomUI.Enums;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.FileTemplates;
using PuCommon.Model.Localization;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage {
    /// <summary>
    /// The constructor only forwards the controls builder to BackstageCreator; all work happens in
    /// Create.
    /// </summary>
    public class BackstageExpanderCreator : BackstageCreator, IBackstageCreator {
        public BackstageExpanderCreator(CustomUiControlsBuilder customUiConstants) : base(customUiConstants) {
        }

        /// <summary>
        /// Builds the chain tab, first column, group, then top items holding the category sections
        /// and bottom items holding the home-template block. Only the category keys of
        /// GetCategorizedFileTemplates are read here, not the templates themselves.
        /// </summary>
        public void Create(BackstageObject backstage, IFileTemplatesManager fileTemplatesManager) {
            BackstageTab backstageTab = GetControlBase<BackstageTab>("tabFileCustom");
            backstage.AddChildren(backstageTab);

            BackstageFirstColumn firstColumn = GetControlBase<BackstageFirstColumn>("column1Custom");
            backstageTab.AddChildren(firstColumn);

            BackstageGroup backstageGroup = GetControlBase<BackstageGroup>("group2Custom");
            firstColumn.AddChildren(backstageGroup);

            BackstageTopItems backstageTopItems = GetControlBase<BackstageTopItems>("backstageTopItemsCustom");
            backstageGroup.AddChild(backstageTopItems);

            // Each category yields three layout containers, an expander button and a label, all
            // with ids built from the category's invariant text rather than its localized display
            // text.
            foreach (var category in fileTemplatesManager.GetCategorizedFileTemplates().Keys) {
                // Container for the header/title of the category
                BackstageLayoutContainer expanderCategoryContainer = GetControlBase<BackstageLayoutContainer>(BackstageFileTemplateIds.GetBackstageExpanderCategoryLayoutContainerId(category.GetStringInvariant()));
                backstageTopItems.AddChild(expanderCategoryContainer);
                
                // Container for the header as well as the file templates
                BackstageLayoutContainer expanderContainer = GetControlBase<BackstageLayoutContainer>(BackstageFileTemplateIds.GetBackstageExpanderLayoutContainerId(category.GetStringInvariant()));
                expanderCategoryContainer.AddChild(expanderContainer);
                
                // Container for the file templates of the expanded header
                BackstageLayoutContainer templatesContainer = GetControlBase<BackstageLayoutContainer>(BackstageFileTemplateIds.GetBackstageExpanderFileTemplatesListLayoutContainerId(category.GetStringInvariant()));
                expanderCategoryContainer.AddChild(templatesContainer);
                
                // The button and label form the clickable header inside expanderContainer, while
                // templatesContainer sits beside that header under the category container.
                BackstageButtonExpander expanderButton = GetControlBase<BackstageButtonExpander>(BackstageFileTemplateIds.GetBackstageExpanderExpanderButtonId(category.GetStringInvariant()));
                expanderContainer.AddChild(expanderButton);

                BackstageLabelControl expanderLabel = GetControlBase<BackstageLabelControl>(BackstageFileTemplateIds.GetBackstageExpanderExpanderLabelId(category.GetStringInvariant()));
                expanderContainer.AddChild(expanderLabel);

                // Get the templates contained in the category to complete the expander with templates
                foreach (var backstageFileTemplate in templatesContainer.GetAllChildren()) {
                // The main file template container contains a container for the hyperlink and the defaut file template button

                    // The hyperlink is part of the main file template container so make it visible/hidden when the main container is
                    if (backstageFileTemplate is ISupportId isSupportId) {
                        expanderButton.AddChild(isSupportId);
                    }
                    if (backstageFileTemplate is ISupportGetVisible isSupportGetVisible) {
                        expanderButton.SetVisible(isSupportGetVisible);
                    }
                }
            }

            // The bottom block nests three levels deep: the icon layout holds the image and the
            // button layout, which holds the button and the label layout containing the
            // home-template label.
            BackstageBottomItems backstageBottomItems = GetControlBase<BackstageBottomItems>("backstageBottomItemsCustom");
            backstageGroup.AddChild(backstageBottomItems);

            var topLayoutContainer = GetControlBase<BackstageLayoutContainer>("layout_tpl_icon");
            backstageBottomItems.AddChild(topLayoutContainer);

            topLayoutContainer.AddChild(GetControlBase<BackstageImageControl>("imgHomeTemplate"));

            var btnLayoutContainer = GetControlBase<BackstageLayoutContainer>("layout_tpl_btn");
            topLayoutContainer.AddChild(btnLayoutContainer);

            btnLayoutContainer.AddChild(GetControlBase<BackstageGroupButton>("btnActionCustom"));

            var lblLayoutContainer = GetControlBase<BackstageLayoutContainer>("layout_tpl_lbl");
            btnLayoutContainer.AddChild(lblLayoutContainer);

            lblLayoutContainer.AddChild(GetControlBase<BackstageLabelControl>("lblHomeTemplateCustom"));
        }
    }


    /// <summary>
    /// Differs from Office2016BackstageControlsBuilder only in the home tab id it reports.
    /// </summary>
    class LegacyBackstageControlsBuilder : BackstageControlsBuilder {

        public const string OLD_PLACE_TAB_HOME = "TabInfo";

        public LegacyBackstageControlsBuilder(IFileTemplatesManager fileTemplatesManager) : base(fileTemplatesManager) {
        }

        /// <summary>
        /// Returns the older TabInfo id instead of PlaceTabHome.
        /// </summary>
        protected override string GetMsoTabHomeId() {
            return OLD_PLACE_TAB_HOME;
        }
    }

    /// <summary>
    /// Passes the file templates manager straight to the base and only changes the reported home
    /// tab id.
    /// </summary>
    class Office2016BackstageControlsBuilder : BackstageControlsBuilder {

        public const string PLACE_TAB_HOME = "PlaceTabHome";

        public Office2016BackstageControlsBuilder(IFileTemplatesManager fileTemplatesManager) : base(fileTemplatesManager) {
        }

        protected override string GetMsoTabHomeId() {
            return PLACE_TAB_HOME;
        }
    }
}
