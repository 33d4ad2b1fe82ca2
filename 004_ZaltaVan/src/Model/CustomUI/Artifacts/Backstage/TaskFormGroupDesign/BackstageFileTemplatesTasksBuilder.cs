/*
 * Turns the categorized file templates into a dictionary of Backstage controls keyed by id, whose
 * parent links form a task-based layout. Each category becomes a task holding a group, top items
 * and a vertical container, which stacks horizontal rows of at most three template group boxes,
 * each row followed by an empty margin label. A group box holds a clickable thumbnail and a row
 * with an optional default-template star button and the template name. Each static Add helper
 * creates one control, registers it in the shared dictionary and returns it, and FillDictionary
 * links parents afterwards. The finished dictionary is appended to the caller's list as a single
 * entry.
 */
using ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls;
using ZaltaVan.Model.CustomUI.Artifacts.Backstage.Properties;
using ZaltaVan.Model.CustomUI.Enums;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.FileTemplates;
using PuCommon.Model.Contracts;
using PuCommon.Model.Localization;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.TaskFormGroupDesign {
    public class BackstageFileTemplatesTasksBuilder {
        /// <summary>
        /// FillDictionary starts a new row whenever the running thumbnail count is a multiple of
        /// this value.
        /// </summary>
        const int MAX_THUMBNAILS_COLUMNS = 3;
        /// <summary>
        /// The star image shown by the default-template button switches between these two depending
        /// on whether its template is the current default.
        /// </summary>
        const string FAVORITE_EMPTY_IMAGE = "favorites_empty_20x20.png";
        const string FAVORITE_FULL_IMAGE = "favorites_full_20x20.png";
        /// <summary>
        /// The default button and the thumbnail hyperlink both use this callback name.
        /// </summary>
        const string FILE_TEMPLATE_ACTION_BUTTON = "OnButtonClicked";

        public BackstageFileTemplatesTasksBuilder() {
        }

        /// <summary>
        /// Neither argument may be null. Every control goes through Dictionary.Add, so two controls
        /// with the same id, such as two templates with the same Id in one category, make Add throw
        /// an ArgumentException before the dictionary is appended.
        /// </summary>
        public static void FillDictionary(IFileTemplatesManager fileTemplatesManager, List<Dictionary<string, ControlBase>> backstageControls) {
            PuContract.RequiresNotNull(PuContract.CheckParam(fileTemplatesManager, nameof(fileTemplatesManager)));
            PuContract.RequiresNotNull(PuContract.CheckParam(backstageControls, nameof(backstageControls)));

            Dictionary<string, ControlBase> dictionary = new Dictionary<string, ControlBase>();

            // Categories
            IDictionary<ILocalizedString, IEnumerable<IFileTemplate>> categorizedFileTemplates = fileTemplatesManager.GetCategorizedFileTemplates();
            foreach (var (categoryName, fileTemplates) in categorizedFileTemplates.Select(x => (x.Key, x.Value))) {

                // Here set the first template image as the category image as all template have the same category image
                var firstOrDefault = fileTemplates?.FirstOrDefault();
                // A category with no templates gets an empty icon name.
                string iconName = firstOrDefault?.CategoryImagePath ?? string.Empty;
                
                // Add categories
                IControlContainer category = AddBackstageTask(categoryName, dictionary, iconName);

                // Vertical container to stack a container
                IControlContainer taskGroup = AddBackstageTaskGroup(categoryName.GetStringInvariant(), dictionary);

                // Container to stack a container
                IControlContainer topItems = AddBackstageTopItems(categoryName.GetStringInvariant(), dictionary);

                // Container to stack rows (horizontal containers)
                IControlContainer categoryContainer = AddVerticalLayoutContainer(categoryName.GetStringInvariant(), dictionary);

                // Add bakstage task including contrainer for file templates
                category.AddChildren(taskGroup);
                taskGroup.AddChildren(topItems);
                topItems.AddChildren(categoryContainer);

                // FileTemplates
                int nbThumbnails = 0;
                // This is null only before the first template: 0 % MAX_THUMBNAILS_COLUMNS is 0, so
                // a row is created before the first group box is attached.
                IControlContainer horizontalContainer = null;
                // Worked example: seven templates reach the row check with counts 0, 3 and 6,
                // giving rows of 3, 3 and 1 group boxes, each row id built from the category and
                // that starting count, with a margin label after each row.
                foreach (var fileTemplate in fileTemplates) {
                    // Keep number of file template displayed per row
                    if (nbThumbnails % MAX_THUMBNAILS_COLUMNS == 0) {
                        // Create a new container with its specific name for each row
                        horizontalContainer = AddHorizontalLayoutContainer(categoryName.GetStringInvariant(), nbThumbnails, dictionary);
                        categoryContainer.AddChildren(horizontalContainer);
                        // Add empty lisgne to have space between groupbox
                        categoryContainer.AddChild(AddVerticalMargin(dictionary));
                    }
                    // The count is incremented after the check, so the first template of each row
                    // sees a multiple of three.
                    nbThumbnails++;

                    // Container to stack thumbnail + default button + filename
                    IControlContainer fileTemplateGroupBox = AddFileTemplateGroupBox(fileTemplate, dictionary);
                    horizontalContainer.AddChildren(fileTemplateGroupBox);

                    // Add thumbnail
                    fileTemplateGroupBox.AddChild(AddFileTemplateHyperlink(fileTemplatesManager, fileTemplate, dictionary));

                    // Container to stack default button + filename
                    IControlContainer horizontalContainerFileTemplate = AddHorizontalLayoutContainer(categoryName.GetStringInvariant() + fileTemplate.Id, 0, dictionary);
                    // The id of this per-template row comes from the category text with the
                    // template Id appended and index 0.
                    fileTemplateGroupBox.AddChildren(horizontalContainerFileTemplate);
                    // Templates that cannot be default get no star button, so their row holds only
                    // the label.
                    if (fileTemplate.CanBeDefaultFileTemplate) {
                        // Add default template button
                        horizontalContainerFileTemplate.AddChild(AddDefaultFileTemplateButton(fileTemplatesManager, fileTemplate, dictionary));
                    }
                    // Add label control
                    horizontalContainerFileTemplate.AddChild(AddFileTemplateLabelControl(fileTemplate, dictionary));
                }
            }
            backstageControls.Add(dictionary);
        }

        /// <summary>
        /// GetImage is a delegate, so the star is recomputed each time the image is requested. It
        /// is full when the manager's current default template has this template's Id and empty
        /// otherwise. Tag carries the Id for the shared OnButtonClicked callback.
        /// </summary>
        static ControlBase AddDefaultFileTemplateButton(IFileTemplatesManager fileTemplatesManager, IFileTemplate fileTemplate, Dictionary<string, ControlBase> dictionary) {

            BackstageGroupButton backstageGroupButton = new BackstageGroupButton(BackstageFileTemplateIds.GetBackstageDefaultFileTemplateButtonId(fileTemplate)) {
                Tag = fileTemplate.Id,
                OnAction = FILE_TEMPLATE_ACTION_BUTTON,
                StyleValue = Style.Borderless,
                GetScreentip = () => Translations.SET_AS_DEFAULT_THEME,
                GetImage = () => {
                    return fileTemplatesManager.GetDefaultFileTemplate()?.Id == fileTemplate.Id
                            ? FAVORITE_FULL_IMAGE
                            : FAVORITE_EMPTY_IMAGE;
                }
            };

            dictionary.Add(backstageGroupButton.Id, backstageGroupButton);

            return backstageGroupButton;
        }

        /// <summary>
        /// Margin labels carry no template or category in their id, so a fresh Guid keeps each one
        /// unique and stops Dictionary.Add from rejecting the second margin.
        /// </summary>
        static ControlBase AddVerticalMargin(Dictionary<string, ControlBase> dictionary) {
            BackstageLabelControl labelControl = new BackstageLabelControl("marginLabel" + Guid.NewGuid().ToString(), string.Empty);
            dictionary.Add(labelControl.Id, labelControl);
            return labelControl;
        }

        static IControlContainer AddFileTemplateGroupBox(IFileTemplate fileTemplate, Dictionary<string, ControlBase> dictionary) {
            
            BackstageGroupBox backstageGroupBox = new BackstageGroupBox(BackstageFileTemplateIds.GetBackstageFileTemplateGroupBoxId(fileTemplate));
            dictionary.Add(backstageGroupBox.Id, backstageGroupBox);
            return backstageGroupBox;
        }

        /// <summary>
        /// A null name or description is replaced by an empty localized string before the delegates
        /// capture it, so label, screentip and supertip never dereference null. The thumbnail is
        /// fetched from the manager whenever it is requested, and clicking runs ExecuteAction,
        /// which asks the manager to create a new document from this template.
        /// </summary>
        static BackstageHyperlinkBitmapImage AddFileTemplateHyperlink(IFileTemplatesManager fileTemplatesManager, IFileTemplate fileTemplate, Dictionary<string, ControlBase> dictionary) {
            ILocalizedString localizedName = fileTemplate.Name ?? NotLocalizedString.Empty();
            ILocalizedString localizedDescription = fileTemplate.Description ?? NotLocalizedString.Empty();

            BackstageHyperlinkBitmapImage backstageHyperlinkBitmapImage = new BackstageHyperlinkBitmapImage(BackstageFileTemplateIds.GetBackstageFileTemplateHyperlinkId(fileTemplate)) {
                GetLabel = () => localizedName.GetString(),
                OnAction = FILE_TEMPLATE_ACTION_BUTTON,
                GetImage = () => fileTemplatesManager.GetThumbnail(fileTemplate),
                GetScreentip = () => localizedName.GetString(),
                GetSupertip = () => localizedDescription.GetString(),
                ExecuteAction = () => fileTemplatesManager.CreateNewDocument(fileTemplate),
            };

            dictionary.Add(backstageHyperlinkBitmapImage.Id, backstageHyperlinkBitmapImage);

            return backstageHyperlinkBitmapImage;
        }

        /// <summary>
        /// NoWrap keeps the template name on one line beside the optional star button.
        /// </summary>
        static BackstageLabelControl AddFileTemplateLabelControl(IFileTemplate fileTemplate, Dictionary<string, ControlBase> dictionary) {
            ILocalizedString fileTemplateName = fileTemplate.Name ?? NotLocalizedString.Empty();

            BackstageLabelControl backstageLabelControl = new BackstageLabelControl(BackstageFileTemplateIds.GetBackstageFileTemplateLabelControlId(fileTemplate), fileTemplateName) {
                NoWrap = true
            };
            dictionary.Add(backstageLabelControl.Id, backstageLabelControl);
            return backstageLabelControl;
        }

        /// <summary>
        /// Rows and margin labels stack top to bottom in the order FillDictionary adds them.
        /// </summary>
        static IControlContainer AddVerticalLayoutContainer(string category, Dictionary<string, ControlBase> dictionary) {
            BackstageLayoutContainer backstageLayoutContainer = new BackstageLayoutContainer(BackstageFileTemplateIds.GetBackstageFileTemplateTaskLayoutContainerVerticalId(category))
            {
                LayoutChildrenValue = LayoutChildren.Vertical,
            };
            dictionary.Add(backstageLayoutContainer.Id, backstageLayoutContainer);
            return backstageLayoutContainer;
        }

        /// <summary>
        /// nbFileTemplates only feeds the id: it is the starting count for thumbnail rows and 0 for
        /// per-template rows. Row content is centered.
        /// </summary>
        static IControlContainer AddHorizontalLayoutContainer(string category, int nbFileTemplates, Dictionary<string, ControlBase> dictionary) {
            BackstageLayoutContainer backstageLayoutContainer = new BackstageLayoutContainer(BackstageFileTemplateIds.GetBackstageFileTemplateTaskLayoutContainerHorizontalId(category, nbFileTemplates))
            {
                AlignmentValue = Alignment.Center,
            };
            dictionary.Add(backstageLayoutContainer.Id, backstageLayoutContainer);
            return backstageLayoutContainer;
        }


        /// <summary>
        /// Unlike the other helpers, the dictionary key comes straight from the id helper, and no
        /// Id is set on the control here.
        /// </summary>
        static IControlContainer AddBackstageTopItems(string category, Dictionary<string, ControlBase> dictionary) {
            var backstageGroup = new BackstageTopItems();
            dictionary.Add(BackstageFileTemplateIds.GetBackstageFileTemplateTaskTopItemsId(category), backstageGroup);
            return backstageGroup;
        }

        static IControlContainer AddBackstageTaskGroup(string category, Dictionary<string, ControlBase> dictionary) {
            var backstageGroup = new BackstageGroup() {
                Id = BackstageFileTemplateIds.GetBackstageFileTemplateTaskGroupId(category),
            };
            dictionary.Add(backstageGroup.Id, backstageGroup);
            return backstageGroup;
        }

        /// <summary>
        /// A null category becomes an empty localized string. The id uses the invariant text, while
        /// the label delegate resolves the localized text each time it is read. iconName is the
        /// first template's category image, or empty.
        /// </summary>
        static IControlContainer AddBackstageTask(ILocalizedString category, Dictionary<string, ControlBase> dictionary, string iconName) {
            category = category ?? NotLocalizedString.Empty();
            BackstageTaskFormGroupTask backstageTask = new BackstageTaskFormGroupTask() {
                GetLabel = () => category.GetString(),
                Id = BackstageFileTemplateIds.GetBackstageFileTemplateTaskId(category.GetStringInvariant()),
                GetImage = () => iconName,
            };
            dictionary.Add(backstageTask.Id, backstageTask);
            return backstageTask;
        }
    }
}
