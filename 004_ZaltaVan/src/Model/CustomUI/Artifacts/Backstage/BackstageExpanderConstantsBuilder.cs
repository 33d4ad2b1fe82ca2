/*
 * Builds the full set of controls for a custom Backstage tab and stores them in one dictionary
 * keyed by control Id. BuildBackstageConstants creates the tab and its first-column scaffolding,
 * then one expander per file-template category, then a help area with a button and a label. Each
 * category's templates are laid out as a grid of up to five thumbnails per row. Every thumbnail
 * gets a label row with an optional favourite or spacer image and an optional delete button.
 * Visibility, images and actions are lambdas over the file templates manager, so they are
 * evaluated each time a callback fires, not when the controls are built.
 */
using ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls;
using ZaltaVan.Model.CustomUI.Artifacts.Backstage.Properties;
using ZaltaVan.Model.CustomUI.Enums;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.FileTemplates;
using PuCommon.Model.Localization;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage
{
    /// <summary>
    /// Every helper registers its control under that control's Id with Dictionary.Add, which throws
    /// on a duplicate key, so each Id produced during one build must be distinct.
    /// </summary>
    public sealed class BackstageExpanderConstantsBuilder : IBackstageConstantsBuilder
    {
        /// <summary>
        /// The expander button and the help button both use this callback name, and it has the same
        /// value as FILE_TEMPLATE_ACTION_BUTTON, so every button here routes to the same
        /// "OnButtonClicked" handler.
        /// </summary>
        private const string EXPANDER_BUTTON_ACTION = "OnButtonClicked";
        private const string FAVORITE_EMPTY_IMAGE = "favorites_empty_20x20.png";
        private const string FAVORITE_FULL_IMAGE = "favorites_full_20x20.png";
        private const string DELETE_IMAGE = "delete_20x20.png";
        private const string FILE_TEMPLATE_ACTION_BUTTON = "OnButtonClicked";
        private const string HELP_IMAGE = "user_guide_help_45x45.png";
        private const string HORIZONTAL_ALIGNMENT_9_PX_IMAGE = "horizontal_alignment_width_9x1.png";
        /// <summary>
        /// Row width of the thumbnail grid: a category with 12 templates is laid out as rows of 5,
        /// 5 and 2.
        /// </summary>
        private const int MAX_THUMBNAILS_COLUMNS = 5;

        /// <summary>
        /// Only read by CreatePowerUserTab, where it becomes InsertBeforeMso and sets where the new
        /// tab is placed.
        /// </summary>
        private readonly string _tabHomeId;

        public BackstageExpanderConstantsBuilder(string tabHomeId)
        {
            _tabHomeId = tabHomeId;
        }

        /// <summary>
        /// Fills one new dictionary and appends it to backstageControls as a single entry, so each
        /// call adds one complete tab's controls. The insertion order is tab, first column, group,
        /// top items, all category expanders, bottom items, then help controls.
        /// </summary>
        public void BuildBackstageConstants(List<Dictionary<string, ControlBase>> backstageControls, IFileTemplatesManager fileTemplatesManager)
        {
            var dictionary = new Dictionary<string, ControlBase>();

            dictionary.Add(BackstageConstants.POWERUSER_MENU_TAB_ID, CreatePowerUserTab());

            dictionary.Add(BackstageConstants.POWER_USER_FIRST_COLUMN_ID, CreateFirstColumn());

            dictionary.Add(BackstageConstants.POWER_USER_FIRST_COLUMN_GROUP_ID, CreateFirstColumnGroup());

            dictionary.Add(BackstageConstants.POWER_USER_FIRST_COLUMN_TOP_ITEMS_ID, CreateFirstColumnTopItems());

            // Each category key and its template list go to CreateExpander in the order
            // GetCategorizedFileTemplates yields them. Two categories that map to the same Ids
            // would make Dictionary.Add throw partway through the build.
            foreach (var (category, fileTemplatesList) in fileTemplatesManager.GetCategorizedFileTemplates().Select(x => (x.Key, x.Value)))
            {
                CreateExpander(dictionary, category, fileTemplatesList, fileTemplatesManager);
            }

            // The bottom items are added after every expander, so category controls sit between
            // the top and bottom items in the dictionary order.
            dictionary.Add(BackstageConstants.POWER_USER_FIRST_COLUMN_BOTTOM_ITEMS_ID, CreateFirstColumnBottomItems());

            // The help margin container and horizontal margin image are only registered here. This
            // method does not attach them to a parent.
            AddHelpLayoutContainerMargin(dictionary);
            AddHelpHorizontalMargin(dictionary);

            // The help container is the only help control given children here: the two spacer
            // labels added below.
            var helpLayoutContainer = AddHelpLayoutContainer(dictionary);
            helpLayoutContainer.AddChild(AddVerticalMargin(dictionary));
            helpLayoutContainer.AddChild(AddVerticalMargin(dictionary));

            // The help button and the label container and label that follow are registered by Id
            // only; no parent link is made for them in this method.
            AddHelpButton(dictionary);

            AddHelpLabelLayoutContainer(dictionary);
            AddHelpLabelControl(dictionary);

            // The dictionary is added only after it is complete, so a throw from any Add above
            // leaves backstageControls unchanged.
            backstageControls.Add(dictionary);
        }

        /// <summary>
        /// Creates an empty label used as a vertical spacer. It is called many times per build, so
        /// a fresh Guid suffix keeps each spacer's Id unique for Dictionary.Add.
        /// </summary>
        private static ControlBase AddVerticalMargin(Dictionary<string, ControlBase> dictionary)
        {
            var backstageLabelControl = new BackstageLabelControl(BackstageConstants.BACKSTAGE_GROUP_BOX_MARGIN + Guid.NewGuid().ToString(), string.Empty);
            dictionary.Add(backstageLabelControl.Id, backstageLabelControl);

            return backstageLabelControl;
        }

        /// <summary>
        /// Registers the category container, expander container, expander button, category label
        /// and template-list container. Then it fills the list container with thumbnail rows and
        /// ends the category container with a spacer. Only the rows, group boxes and that trailing
        /// spacer are linked to parents in this method.
        /// </summary>
        private void CreateExpander(Dictionary<string, ControlBase> dictionary, ILocalizedString category, IEnumerable<IFileTemplate> fileTemplatesList, IFileTemplatesManager fileTemplatesManager)
        {
            var backstageButtonExpanderCategoryLayoutContainer = CreateExpanderCategoryLayoutContainer(category);
            dictionary.Add(backstageButtonExpanderCategoryLayoutContainer.Id, backstageButtonExpanderCategoryLayoutContainer);

            var backstageExpanderLayoutContainer = CreateExpanderLayoutContainer(category);
            dictionary.Add(backstageExpanderLayoutContainer.Id, backstageExpanderLayoutContainer);

            var backstageButtonExpander = CreateBackstageButtonExpander(category);
            dictionary.Add(backstageButtonExpander.Id, backstageButtonExpander);

            var backstableExpanderLabel = CreateBackstageExpanderLabel(category);
            dictionary.Add(backstableExpanderLabel.Id, backstableExpanderLabel);

            var backstageExpanderFileTemplatesLayoutContainer = CreateExpanderFileTemplatesLayoutContainer(category);
            dictionary.Add(backstageExpanderFileTemplatesLayoutContainer.Id, backstageExpanderFileTemplatesLayoutContainer);

            // Counts the templates placed so far. It drives when a new row starts and is passed
            // into the row Id.
            var nbFileTemplates = 0;
            // Stays null for an empty template list. In that case the loop body never runs, so no
            // row is created or dereferenced. Otherwise the first pass (count 0) always assigns it
            // before use.
            IControlContainer horizontalLayoutContainer = null;
            foreach (var fileTemplate in fileTemplatesList)
            {
                //Starts a new horizontal container after N items
                if (nbFileTemplates % MAX_THUMBNAILS_COLUMNS == 0)
                {
                    // The row Id is built from the category's invariant string and the count at
                    // which the row starts. With 7 templates, rows start at 0 and 5, giving two
                    // rows holding 5 and 2 thumbnails.
                    horizontalLayoutContainer = AddHorizontalLayoutContainer(category.GetStringInvariant(), nbFileTemplates, dictionary);
                    backstageExpanderFileTemplatesLayoutContainer.AddChildren(horizontalLayoutContainer);
                    // A spacer follows each new row in the list container, so rows are separated
                    // vertically, including after the last one.
                    backstageExpanderFileTemplatesLayoutContainer.AddChild(AddVerticalMargin(dictionary));
                }
                // Incremented after the row check, so the check sees 0, 5, 10 and so on, and each
                // row receives exactly MAX_THUMBNAILS_COLUMNS templates before the next starts.
                nbFileTemplates++;

                // Each template gets its own group box, tagged with the template Id, placed in the
                // current row and then filled by AddFileTemplate.
                var generalVerticalContainer = AddFileTemplateGroupBox(fileTemplate, dictionary);
                horizontalLayoutContainer.AddChildren(generalVerticalContainer);

                AddFileTemplate(generalVerticalContainer, fileTemplatesManager, fileTemplate, category, dictionary);
            }

            // The trailing spacer goes on the outer category container, not the list container.
            backstageButtonExpanderCategoryLayoutContainer.AddChild(AddVerticalMargin(dictionary));
        }

        private BackstageTab CreatePowerUserTab()
        {
            // The label and title both come from Translations.POWER_USER. ColumnWidthPercent is
            // set to 70.
            return new BackstageTab()
            {
                Id = BackstageConstants.POWERUSER_MENU_TAB_ID,
                GetLabel = () => Translations.POWER_USER,
                Keytip = BackstageConstants.POWERUSER_TAB_KEYTIP,
                Title = Translations.POWER_USER,
                InsertBeforeMso = _tabHomeId,
                ColumnWidthPercent = 70
            };
        }

        private BackstageFirstColumn CreateFirstColumn()
        {
            return new BackstageFirstColumn();
        }

        private BackstageGroup CreateFirstColumnGroup()
        {
            // The group's label is resolved through TranslationsLocalizedString using the
            // PowerUser key.
            return new BackstageGroup(new TranslationsLocalizedString(BackstageFileTemplateIds.PowerUser, true))
            {
                Id = BackstageConstants.POWER_USER_FIRST_COLUMN_GROUP_ID
            };
        }

        private BackstageTopItems CreateFirstColumnTopItems()
        {
            return new BackstageTopItems();
        }

        private BackstageBottomItems CreateFirstColumnBottomItems()
        {
            return new BackstageBottomItems();
        }

        private BackstageLayoutContainer CreateExpanderCategoryLayoutContainer(ILocalizedString category)
        {
            // This container stacks its children vertically, while the expander container below
            // lays children out horizontally. All four category-level Ids are derived from
            // category.GetStringInvariant().
            return new BackstageLayoutContainer(BackstageFileTemplateIds.GetBackstageExpanderCategoryLayoutContainerId(category.GetStringInvariant()))
            {
                ExpandValue = Expand.Vertical,
                LayoutChildrenValue = LayoutChildren.Vertical
            };
        }

        private BackstageLayoutContainer CreateExpanderLayoutContainer(ILocalizedString category)
        {
            return new BackstageLayoutContainer(BackstageFileTemplateIds.GetBackstageExpanderLayoutContainerId(category.GetStringInvariant()))
            {
                ExpandValue = Expand.Vertical,
                LayoutChildrenValue = LayoutChildren.Horizontal
            };
        }

        private BackstageButtonExpander CreateBackstageButtonExpander(ILocalizedString category)
        {
            // Borderless button whose GetEnabled always returns true.
            return new BackstageButtonExpander(BackstageFileTemplateIds.GetBackstageExpanderExpanderButtonId(category.GetStringInvariant()))
            {
                OnAction = EXPANDER_BUTTON_ACTION,
                StyleValue = Style.Borderless,
                ShouldOverrideDefaultBehaviourWhenNoActiveDocument = true,
                GetEnabled = () => true
            };
        }

        private BackstageLabelControl CreateBackstageExpanderLabel(ILocalizedString category)
        {
            // The label shows the category's localized text itself, while its Id uses the
            // invariant string. NoWrap keeps it on one line.
            return new BackstageLabelControl(BackstageFileTemplateIds.GetBackstageExpanderExpanderLabelId(category.GetStringInvariant()), category)
            {
                NoWrap = true,
                ShouldOverrideDefaultBehaviourWhenNoActiveDocument = true,
                GetEnabled = () => true
            };
        }

        private BackstageLayoutContainer CreateExpanderFileTemplatesLayoutContainer(ILocalizedString category)
        {
            return new BackstageLayoutContainer(BackstageFileTemplateIds.GetBackstageExpanderFileTemplatesListLayoutContainerId(category.GetStringInvariant()))
            {
                ExpandValue = Expand.Vertical,
                LayoutChildrenValue = LayoutChildren.Vertical
            };
        }

        /// <summary>
        /// The template Id is stored in Tag, so a handler receiving this control can find which
        /// template it belongs to.
        /// </summary>
        private static IControlContainer AddFileTemplateGroupBox(IFileTemplate fileTemplate, Dictionary<string, ControlBase> dictionary)
        {
            var backstageGroupBox = new BackstageGroupBox(BackstageFileTemplateIds.GetBackstageExpanderFileTemplateGroupBoxId(fileTemplate))
            {
                Tag = fileTemplate.Id
            };

            dictionary.Add(backstageGroupBox.Id, backstageGroupBox);

            return backstageGroupBox;
        }

        /// <summary>
        /// Fills a template's group box with the thumbnail button, then a horizontal row holding
        /// the favourite button or spacer image, the name label, and the delete button when
        /// allowed.
        /// </summary>
        private static void AddFileTemplate(IControlContainer generalContainer, IFileTemplatesManager fileTemplatesManager, IFileTemplate fileTemplate, ILocalizedString category, Dictionary<string, ControlBase> dictionary)
        {
            generalContainer.AddChild(AddFileTemplateThumbnailButton(fileTemplatesManager, fileTemplate, dictionary));

            // The label row reuses AddHorizontalLayoutContainer with index 0, using the category
            // text concatenated with the template Id as its category argument.
            var labelContainer = AddHorizontalLayoutContainer(category.GetStringInvariant() + fileTemplate.Id, 0, dictionary);
            generalContainer.AddChildren(labelContainer);

            // Templates that cannot be default get a 9-pixel-wide image in the favourite button's
            // slot, so their name label starts in the same position.
            if (fileTemplate.CanBeDefaultFileTemplate)
            {
                labelContainer.AddChild(AddDefaultFileTemplateButton(fileTemplatesManager, fileTemplate, dictionary));
            }
            else
            {
                labelContainer.AddChild(AddVerticalAlignmentImage(fileTemplatesManager, fileTemplate, dictionary));
            }

            labelContainer.AddChild(AddFileTemplateLabelControl(fileTemplatesManager, fileTemplate, dictionary));

            // The delete button is the last child of the row and appears only for templates that
            // allow deletion.
            if (fileTemplate.CanDeleteFileTemplate)
            {
                labelContainer.AddChild(AddDeleteFileTemplateButton(fileTemplatesManager, fileTemplate, dictionary));
            }
        }

        /// <summary>
        /// Clicking runs fileTemplate.ExecuteAction with the manager. The thumbnail comes from
        /// GetThumbnail, and the button is visible only while the manager reports the template
        /// exists.
        /// </summary>
        private static BackstageGroupButtonBitmapImage AddFileTemplateThumbnailButton(IFileTemplatesManager fileTemplatesManager, IFileTemplate fileTemplate, Dictionary<string, ControlBase> dictionary)
        {
            // Name and Description may be null; falling back to an empty NotLocalizedString lets
            // the screentip and supertip lambdas call GetString without a null check.
            var localizedName = fileTemplate.Name ?? NotLocalizedString.Empty();
            var localizedDescription = fileTemplate.Description ?? NotLocalizedString.Empty();

            var backstageGroupButtonBitmapImage = new BackstageGroupButtonBitmapImage(BackstageFileTemplateIds.GetBackstageExpanderFileTemplateThumbnailButtonId(fileTemplate))
            {
                OnAction = FILE_TEMPLATE_ACTION_BUTTON,
                GetImage = () => fileTemplatesManager.GetThumbnail(fileTemplate),
                GetScreentip = () => localizedName.GetString(),
                GetSupertip = () => localizedDescription.GetString(),
                ShouldOverrideDefaultBehaviourWhenNoActiveDocument = true,
                GetEnabled = () => true,
                ExecuteAction = () => fileTemplate.ExecuteAction(fileTemplatesManager),
                GetVisible = () => fileTemplatesManager.Exists(fileTemplate),
                StyleValue = Style.Borderless
            };

            dictionary.Add(backstageGroupButtonBitmapImage.Id, backstageGroupButtonBitmapImage);

            return backstageGroupButtonBitmapImage;
        }

        /// <summary>
        /// Shows the template name, or an empty string when Name is null. Like the buttons in its
        /// row, it is visible only while the template exists.
        /// </summary>
        private static BackstageLabelControl AddFileTemplateLabelControl(IFileTemplatesManager fileTemplatesManager, IFileTemplate fileTemplate, Dictionary<string, ControlBase> dictionary)
        {
            var localizedName = fileTemplate.Name ?? NotLocalizedString.Empty();
            var backstageLableControl = new BackstageLabelControl(BackstageFileTemplateIds.GetBackstageExpanderFileTemplateLabelControlId(fileTemplate), localizedName)
            {
                Tag = fileTemplate.Id,
                NoWrap = true,
                ShouldOverrideDefaultBehaviourWhenNoActiveDocument = true,
                GetEnabled = () => true,
                GetVisible = () => fileTemplatesManager.Exists(fileTemplate)
            };

            dictionary.Add(backstageLableControl.Id, backstageLableControl);
            return backstageLableControl;
        }

        /// <summary>
        /// Row containers are centre-aligned. The caller's category string and index feed the Id,
        /// so two rows in the same category differ by their starting index.
        /// </summary>
        private static IControlContainer AddHorizontalLayoutContainer(string category, int nbFileTemplates, Dictionary<string, ControlBase> dictionary)
        {
            var backstageHorizontalLayoutControl = new BackstageLayoutContainer(BackstageFileTemplateIds.GetBackstageExpanderFileTemplateLayoutContainerHorizontalId(category, nbFileTemplates))
            {
                AlignmentValue = Alignment.Center
            };

            dictionary.Add(backstageHorizontalLayoutControl.Id, backstageHorizontalLayoutControl);

            return backstageHorizontalLayoutControl;
        }

        private static ControlBase AddDefaultFileTemplateButton(IFileTemplatesManager fileTemplatesManager, IFileTemplate fileTemplate, Dictionary<string, ControlBase> dictionary)
        {
            // GetImage is evaluated on each callback: it shows the full star only when the
            // manager's current default template has this template's Id. When
            // GetDefaultFileTemplate returns null, the ?. yields null, which differs from the
            // template Id, so the empty star is shown.
            var backstableGroupButton = new BackstageGroupButton(BackstageFileTemplateIds.GetBackstageExpanderDefaultFileTemplateButtonId(fileTemplate))
            {
                Tag = fileTemplate.Id,
                OnAction = FILE_TEMPLATE_ACTION_BUTTON,
                StyleValue = Style.Borderless,
                GetScreentip = () => Translations.SET_AS_DEFAULT_THEME,
                GetImage = () => fileTemplatesManager.GetDefaultFileTemplate()?.Id == fileTemplate.Id ? FAVORITE_FULL_IMAGE : FAVORITE_EMPTY_IMAGE,
                GetVisible = () => fileTemplatesManager.Exists(fileTemplate),
                ShouldOverrideDefaultBehaviourWhenNoActiveDocument = true,
                GetEnabled = () => true
            };

            dictionary.Add(backstableGroupButton.Id, backstableGroupButton);
            return backstableGroupButton;
        }

        private static ControlBase AddDeleteFileTemplateButton(IFileTemplatesManager fileTemplatesManager, IFileTemplate fileTemplate, Dictionary<string, ControlBase> dictionary)
        {
            // The image is fixed, and visibility follows Exists, so the button hides once the
            // template is no longer reported as existing.
            var backstableGroupButton = new BackstageGroupButton(BackstageFileTemplateIds.GetBackstageExpanderDeleteFileTemplateButtonId(fileTemplate))
            {
                Tag = fileTemplate.Id,
                OnAction = FILE_TEMPLATE_ACTION_BUTTON,
                StyleValue = Style.Borderless,
                GetScreentip = () => Translations.DELETE_THE_THEME,
                GetImage = () => DELETE_IMAGE,
                GetVisible = () => fileTemplatesManager.Exists(fileTemplate),
                ShouldOverrideDefaultBehaviourWhenNoActiveDocument = true,
                GetEnabled = () => true
            };

            dictionary.Add(backstableGroupButton.Id, backstableGroupButton);
            return backstableGroupButton;
        }

        private static ControlBase AddVerticalAlignmentImage(IFileTemplatesManager fileTemplatesManager, IFileTemplate fileTemplate, Dictionary<string, ControlBase> dictionary)
        {
            // Same image as the help horizontal margin, used here as a fixed-width spacer. The
            // Guid suffix keeps Ids unique, since one is created for every template that cannot be
            // default.
            var backstableImageControl = new BackstageImageControl(BackstageConstants.BACKSTAGE_VERTICAL_ALIGN_IMAGE + Guid.NewGuid().ToString(), HORIZONTAL_ALIGNMENT_9_PX_IMAGE)
            {
                Tag = fileTemplate.Id,
                GetVisible = () => fileTemplatesManager.Exists(fileTemplate),
                ShouldOverrideDefaultBehaviourWhenNoActiveDocument = true,
                GetEnabled = () => true
            };

            dictionary.Add(backstableImageControl.Id, backstableImageControl);
            return backstableImageControl;
        }

        private static void AddHelpLayoutContainerMargin(Dictionary<string, ControlBase> dictionary)
        {
            // Horizontal, centre-aligned container registered under a fixed Id, so this method can
            // run only once per dictionary.
            var helpLayoutContainerMargin = new BackstageLayoutContainer(BackstageFileTemplateIds.HelpLayoutContainerMargin)
            {
                LayoutChildrenValue = LayoutChildren.Horizontal,
                AlignmentValue = Alignment.Center
            };

            dictionary.Add(helpLayoutContainerMargin.Id, helpLayoutContainerMargin);
        }

        private static void AddHelpHorizontalMargin(Dictionary<string, ControlBase> dictionary)
        {
            var helpImageHorizontalMargin = new BackstageImageControl(BackstageFileTemplateIds.HelpContainerHorizontalMargin, HORIZONTAL_ALIGNMENT_9_PX_IMAGE)
            {
                ShouldOverrideDefaultBehaviourWhenNoActiveDocument = true,
                GetEnabled = () => true
            };

            dictionary.Add(helpImageHorizontalMargin.Id, helpImageHorizontalMargin);
        }

        private static BackstageLayoutContainer AddHelpLayoutContainer(Dictionary<string, ControlBase> dictionary)
        {
            // The help container stacks vertically. BuildBackstageConstants appends two spacer
            // labels to it.
            var helpLayoutContainer = new BackstageLayoutContainer(BackstageFileTemplateIds.HelpContainer)
            {
                LayoutChildrenValue = LayoutChildren.Vertical,
                AlignmentValue = Alignment.Center
            };

            dictionary.Add(helpLayoutContainer.Id, helpLayoutContainer);

            return helpLayoutContainer;
        }

        private static void AddHelpButton(Dictionary<string, ControlBase> dictionary)
        {
            // The screentip text comes from the UserGuide translation key and is read each time
            // the screentip is requested.
            var localizedName = new TranslationsLocalizedString(BackstageFileTemplateIds.UserGuide, true);
            var backstableHelpButton = new BackstageGroupButton(BackstageFileTemplateIds.HelpButtonId)
            {
                OnAction = EXPANDER_BUTTON_ACTION,
                StyleValue = Style.Borderless,
                GetScreentip = () => localizedName.GetString(),
                GetImage = () => HELP_IMAGE,
                ShouldOverrideDefaultBehaviourWhenNoActiveDocument = true,
                GetEnabled = () => true
            };

            dictionary.Add(backstableHelpButton.Id, backstableHelpButton);
        }

        private static void AddHelpLabelLayoutContainer(Dictionary<string, ControlBase> dictionary)
        {
            var helpLableLayoutContainer = new BackstageLayoutContainer(BackstageFileTemplateIds.HelpGuideLayoutContainer)
            {
                LayoutChildrenValue = LayoutChildren.Horizontal,
                AlignmentValue = Alignment.Center
            };

            dictionary.Add(helpLableLayoutContainer.Id, helpLableLayoutContainer);
        }

        private static void AddHelpLabelControl(Dictionary<string, ControlBase> dictionary)
        {
            // The label's text comes from the UserGuideHelpLink translation key; the control is
            // registered under the fixed UserGuideHelp Id.
            var backstableLabelUserGuideHelp = new BackstageLabelControl(BackstageFileTemplateIds.UserGuideHelp, new TranslationsLocalizedString(BackstageFileTemplateIds.UserGuideHelpLink, true))
            {
                ShouldOverrideDefaultBehaviourWhenNoActiveDocument = true,
                GetEnabled = () => true
            };

            dictionary.Add(backstableLabelUserGuideHelp.Id, backstableLabelUserGuideHelp);
        }
    }
}
