/*
 * Supplies the PowerPoint keyboard-shortcut list shown by the shared shortcut view. Initialize
 * replaces ShortCutGroups with nine groups in fixed order. Seven come from inherited helpers, the
 * two overrides here supply PowerPoint-specific file and formatting entries to the base class, and
 * the shape and slide-show groups are built locally. Each Shortcut pairs two translation entries:
 * a label key and its SHORTCUT_TEXT_ counterpart.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ZaltaVan.Model.Shortcuts;
using ZaltaVan.ViewModels.Shortcuts;
using ZaltaVan.ViewModels.Common;
using PuOfficeComWrapper.Office;
using Shortcut = ZaltaVan.Model.Shortcuts.Shortcut;
using ZaltaVan.Model.Enums;

namespace SydaRel.ViewModels.Shortcuts
{
    internal class PptShortcutViewModel : ShortcutViewModel
    {
        /// <summary>
        /// Starts as an empty collection so bindings have a non-null value before Initialize runs.
        /// </summary>
        private ObservableCollection<ShortcutGroup> _shortCutGroups = new ObservableCollection<ShortcutGroup>();
        /// <summary>
        /// Tells the base class which Office application these shortcuts belong to.
        /// </summary>
        protected override OfficeApplication OfficeApplication => OfficeApplication.PowerPoint;

        public ObservableCollection<ShortcutGroup> ShortCutGroups
        {
            get => _shortCutGroups;
            set => SetProperty(ref _shortCutGroups, value);
        }

        /// <summary>
        /// Must be called for any groups to appear; it assigns a new collection through the setter,
        /// which raises the change notification, instead of adding items to the old one.
        /// </summary>
        internal void Initialize()
        {
            ShortCutGroups = new ObservableCollection<ShortcutGroup>(GetShortcutGroups());
        }

        /// <summary>
        /// The order of this list is the order of the groups in the collection.
        /// </summary>
        private List<ShortcutGroup> GetShortcutGroups()
        {
            return new List<ShortcutGroup>
            {
                FileManagementShortcuts(),
                CopyAndPasteShortcuts(),
                CancelAndRepeatShortcuts(),
                FormattingShortcuts(),
                SelectionShortcuts(),
                TextShortcuts(),
                GetShapeShortcuts(),
                GetSlideShowShortcuts(),
                NavigateInWindowsShortcuts()
            };
        }

        /// <summary>
        /// A single file-management entry, for inserting a new slide.
        /// </summary>
        protected override List<Shortcut> GetFileManagementShortcuts()
        {
            return new List<Shortcut>
            {
                new Shortcut(PuTranslations.Properties.Translations.SHORTCUT_INSERT_NEW_SLIDE,
                    PuTranslations.Properties.Translations.SHORTCUT_TEXT_INSERT_NEW_SLIDE)
            };
        }

        /// <summary>
        /// Six formatting entries: superscript, copy and paste of formatting, letter case, and font
        /// size up and down.
        /// </summary>
        protected override List<Shortcut> GetFormattingShortcuts()
        {
            return new List<Shortcut>
            {
                new Shortcut(PuTranslations.Properties.Translations.SHORTCUT_PPT_SUPERSCRIPT,
                    PuTranslations.Properties.Translations.SHORTCUT_TEXT_PPT_SUPERSCRIPT),
                new Shortcut(PuTranslations.Properties.Translations.SHORTCUT_PPT_COPY_SELECTION_FORMAT,
                    PuTranslations.Properties.Translations.SHORTCUT_TEXT_PPT_COPY_SELECTION_FORMAT),
                new Shortcut(PuTranslations.Properties.Translations.SHORTCUT_PPT_PASTE_COPIED_FORMAT,
                    PuTranslations.Properties.Translations.SHORTCUT_TEXT_PPT_PASTE_COPIED_FORMAT),
                new Shortcut(PuTranslations.Properties.Translations.SHORTCUT_PPT_CHANGE_LETTER_CASE,
                    PuTranslations.Properties.Translations.SHORTCUT_TEXT_PPT_CHANGE_LETTER_CASE),
                new Shortcut(PuTranslations.Properties.Translations.SHORTCUT_PPT_INCREASE_FONT_SIZE,
                    PuTranslations.Properties.Translations.SHORTCUT_TEXT_PPT_INCREASE_FONT_SIZE),
                new Shortcut(PuTranslations.Properties.Translations.SHORTCUT_PPT_DECREASE_FONT_SIZE,
                    PuTranslations.Properties.Translations.SHORTCUT_TEXT_PPT_DECREASE_FONT_SIZE)
            };
        }

        private static ShortcutGroup GetShapeShortcuts()
        {
            // `Shortcuts = { ... }` is a collection initializer: it calls Add on the collection
            // the group already exposes rather than assigning a new one.
            return new ShortcutGroup(PuTranslations.Properties.Translations.SHAPE)
            {
                Shortcuts =
                {
                    new Shortcut(PuTranslations.Properties.Translations.SHORTCUT_RESIZE_SELECTED_SHAPES,
                        PuTranslations.Properties.Translations.SHORTCUT_TEXT_RESIZE_SELECTED_SHAPES),
                    new Shortcut(PuTranslations.Properties.Translations.SHORTCUT_GROUP_SHAPES,
                        PuTranslations.Properties.Translations.SHORTCUT_TEXT_GROUP_SHAPES),
                    new Shortcut(PuTranslations.Properties.Translations.SHORTCUT_UNGROUP_SHAPES,
                        PuTranslations.Properties.Translations.SHORTCUT_TEXT_UNGROUP_SHAPES)
                }
            };
        }

        private static ShortcutGroup GetSlideShowShortcuts()
        {
            // Four slide-show entries: start from the beginning, start from the current slide,
            // black screen, and slide miniatures during a show.
            return new ShortcutGroup(PuTranslations.Properties.Translations.SLIDE_SHOW_SHORTCUTS)
            {
                Shortcuts =
                {
                    new Shortcut(PuTranslations.Properties.Translations.SHORTCUT_LAUNCH_SLIDE_SHOW,
                        PuTranslations.Properties.Translations.SHORTCUT_TEXT_LAUNCH_SLIDE_SHOW),
                    new Shortcut(PuTranslations.Properties.Translations.SHORTCUT_LAUNCH_SLIDE_SHOW_FROM_CURRENT_SLIDE
                        ,
                        PuTranslations.Properties.Translations.SHORTCUT_TEXT_LAUNCH_SLIDE_SHOW_FROM_CURRENT_SLIDE),
                    new Shortcut(
                        PuTranslations.Properties.Translations
                            .SHORTCUT_IN_SLIDE_SHOW_MODE_THIS_WILL_TURN_THE_SCREEN_BLACK,
                        PuTranslations.Properties.Translations
                            .SHORTCUT_TEXT_IN_SLIDE_SHOW_MODE_THIS_WILL_TURN_THE_SCREEN_BLACK),
                    new Shortcut(
                        PuTranslations.Properties.Translations.SHORTCUT_IN_SLIDE_SHOW_MODE_SHOW_ALL_SLIDES_AS_MINIATURES,
                        PuTranslations.Properties.Translations.SHORTCUT_TEXT_IN_SLIDE_SHOW_MODE_SHOW_ALL_SLIDES_AS_MINIATURES)
                }
            };
        }
    }
}
