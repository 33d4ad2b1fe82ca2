/*
 * Builds the icon-style context menu controls and looks them up by string id. On the first
 * GetControlBase call, the list of dictionaries is created. InitializeGeneral then adds the
 * general dictionary holding the "contextMenus" root, and the subclass's InitializeDicts adds its
 * own dictionaries; it can use the three InitializeIconsStyleContextMenu helpers for this. Each
 * helper registers one gallery and seven items for the group, shape or free-form menu, and every
 * item gets a fixed image for its position. Once stored, the same instance is returned for an id
 * on every later lookup.
 */
using ZaltaVan.Model.CustomUI.Artefacts.ContextMenus.Controls;
using ZaltaVan.Model.CustomUI.Artefacts.ContextMenus.Properties;
using PuCommon.Model.Helpers;
using ZaltaVan.Properties;
using System;
using System.Collections.Generic;

namespace ZaltaVan.Model.CustomUI.Artefacts.ContextMenus
{
    /// <summary>
    /// Subclasses supply the three galleries and fill Dicts in InitializeDicts, while this base
    /// owns the lazy setup and the search order.
    /// </summary>
    public abstract class ContextMenusConstants : CustomUiConstants
    {
        /// <summary>
        /// GetControlBase's setup replaces this through InitializeGeneral before adding it to
        /// Dicts, so the instance from this initializer is not the one searched.
        /// </summary>
        protected Dictionary<string, ControlBase> DictGeneral = new Dictionary<string, ControlBase>();

        /// <summary>
        /// Stays null until the first lookup, and a non-null list assigned from outside makes
        /// GetControlBase skip the whole setup.
        /// </summary>
        public override List<Dictionary<string, ControlBase>> Dicts { get; set; }

        protected abstract void InitializeDicts();

        public override ControlBase GetControlBase(string controlId)
        {
            // InitializeGeneral calls Dicts.Add, so the list must exist first. Adding the general
            // dictionary before InitializeDicts also makes it the first one searched.
            if (Dicts == null)
            {
                Dicts = [];
                InitializeGeneral();
                InitializeDicts();
            }
            return GetControlBaseInDicts(controlId);
        }

        /// <summary>
        /// Searches the dictionaries in the order they were added and returns the first match, so
        /// on a duplicate id the earlier dictionary wins. It returns null when no dictionary holds
        /// the id, and a null controlId makes TryGetValue throw ArgumentNullException.
        /// </summary>
        private ControlBase GetControlBaseInDicts(string controlId)
        {
            foreach (var dict in Dicts)
            {
                // TryGetValue leaves control null on a miss, so the null check also passes over a
                // key stored with a null value and moves on to the next dictionary.
                dict.TryGetValue(controlId, out ControlBase control);

                if (control != null)
                {
                    return control;
                }
            }
            return null;
        }

        protected void InitializeGeneral()
        {
            DictGeneral = new Dictionary<string, ControlBase>()
            {
                { "contextMenus", ContextMenus }
            };
            Dicts.Add(DictGeneral);
        }

        /// <summary>
        /// Expression-bodied, so each read builds a new ContextMenusObject; only the instance
        /// stored by InitializeGeneral is the one shared through lookups.
        /// </summary>
        protected ContextMenusObject ContextMenus => InitializeProperties(new ContextMenusObject());

        /// <summary>
        /// Subclasses return the galleries; GetUpdateIconStyle builds one from an id and a
        /// visibility test.
        /// </summary>
        protected abstract ContextMenuGallery GroupUpdateIconStyle { get; }

        /// <summary>
        /// Registers the group gallery and its seven items under their ids. Dictionary.Add throws
        /// ArgumentException on a key already present, so a dictionary can take this call only
        /// once, and these ids must not clash with others in the same dictionary.
        /// </summary>
        protected void InitializeIconsStyleContextMenuGroup(Dictionary<string, ControlBase> dictContextMenusObjectsGroup)
        {
            dictContextMenusObjectsGroup.Add(ContextMenuConstantsIds.GROUP_UPDATE_ICON_STYLE, GroupUpdateIconStyle);

            dictContextMenusObjectsGroup.Add(ContextMenuConstantsIds.GROUP_ICON_STYLE_ITEM_1, GroupIconStyleItem1);
            dictContextMenusObjectsGroup.Add(ContextMenuConstantsIds.GROUP_ICON_STYLE_ITEM_2, GroupIconStyleItem2);
            dictContextMenusObjectsGroup.Add(ContextMenuConstantsIds.GROUP_ICON_STYLE_ITEM_3, GroupIconStyleItem3);
            dictContextMenusObjectsGroup.Add(ContextMenuConstantsIds.GROUP_ICON_STYLE_ITEM_4, GroupIconStyleItem4);
            dictContextMenusObjectsGroup.Add(ContextMenuConstantsIds.GROUP_ICON_STYLE_ITEM_5, GroupIconStyleItem5);
            dictContextMenusObjectsGroup.Add(ContextMenuConstantsIds.GROUP_ICON_STYLE_ITEM_6, GroupIconStyleItem6);
            dictContextMenusObjectsGroup.Add(ContextMenuConstantsIds.GROUP_ICON_STYLE_ITEM_7, GroupIconStyleItem7);
        }

        protected abstract ContextMenuGallery ShapeUpdateIconStyle { get; }

        /// <summary>
        /// Same pattern and the same duplicate-key rule, using the shape ids.
        /// </summary>
        protected void InitializeIconsStyleContextMenuShape(Dictionary<string, ControlBase> dictContextMenusShapes)
        {
            dictContextMenusShapes.Add(ContextMenuConstantsIds.SHAPE_UPDATE_ICON_STYLE, ShapeUpdateIconStyle);

            dictContextMenusShapes.Add(ContextMenuConstantsIds.SHAPE_ICON_STYLE_ITEM_1, ShapeIconStyleItem1);
            dictContextMenusShapes.Add(ContextMenuConstantsIds.SHAPE_ICON_STYLE_ITEM_2, ShapeIconStyleItem2);
            dictContextMenusShapes.Add(ContextMenuConstantsIds.SHAPE_ICON_STYLE_ITEM_3, ShapeIconStyleItem3);
            dictContextMenusShapes.Add(ContextMenuConstantsIds.SHAPE_ICON_STYLE_ITEM_4, ShapeIconStyleItem4);
            dictContextMenusShapes.Add(ContextMenuConstantsIds.SHAPE_ICON_STYLE_ITEM_5, ShapeIconStyleItem5);
            dictContextMenusShapes.Add(ContextMenuConstantsIds.SHAPE_ICON_STYLE_ITEM_6, ShapeIconStyleItem6);
            dictContextMenusShapes.Add(ContextMenuConstantsIds.SHAPE_ICON_STYLE_ITEM_7, ShapeIconStyleItem7);
        }

        protected abstract ContextMenuGallery FreeFormUpdateIconStyle { get; }

        /// <summary>
        /// Same pattern and the same duplicate-key rule, using the free-form ids.
        /// </summary>
        protected void InitializeIconsStyleContextMenuFreeForm(Dictionary<string, ControlBase> dictContextMenusShapes)
        {
            dictContextMenusShapes.Add(ContextMenuConstantsIds.FREE_FORM_UPDATE_ICON_STYLE, FreeFormUpdateIconStyle);

            dictContextMenusShapes.Add(ContextMenuConstantsIds.FREE_FORM_ICON_STYLE_ITEM_1, FreeFormIconStyleItem1);
            dictContextMenusShapes.Add(ContextMenuConstantsIds.FREE_FORM_ICON_STYLE_ITEM_2, FreeFormIconStyleItem2);
            dictContextMenusShapes.Add(ContextMenuConstantsIds.FREE_FORM_ICON_STYLE_ITEM_3, FreeFormIconStyleItem3);
            dictContextMenusShapes.Add(ContextMenuConstantsIds.FREE_FORM_ICON_STYLE_ITEM_4, FreeFormIconStyleItem4);
            dictContextMenusShapes.Add(ContextMenuConstantsIds.FREE_FORM_ICON_STYLE_ITEM_5, FreeFormIconStyleItem5);
            dictContextMenusShapes.Add(ContextMenuConstantsIds.FREE_FORM_ICON_STYLE_ITEM_6, FreeFormIconStyleItem6);
            dictContextMenusShapes.Add(ContextMenuConstantsIds.FREE_FORM_ICON_STYLE_ITEM_7, FreeFormIconStyleItem7);
        }

        /// <summary>
        /// Builds a gallery laid out as one row of seven 40 by 40 items, one cell per icon-style
        /// item, with item labels hidden and the first design image as its own image. The
        /// visibility callback runs each time GetVisible is called. If it throws, the error is
        /// logged and false is returned, hiding the gallery instead of letting the exception
        /// escape.
        /// </summary>
        protected ContextMenuGallery GetUpdateIconStyle(string controlId, Func<bool> hasShapeIcon)
        {
            return InitializeProperties(new ContextMenuGallery
            {
                Id = controlId,
                GetLabel = () => Translations.ICON_STYLES,
                GetVisible = () =>
                {
                    try
                    {
                        return hasShapeIcon.Invoke();
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex);
                        return false;
                    }
                },
                GetImage = () => "Icon_design_1.png",
                ItemWidth = 40,
                ItemHeight = 40,
                Rows = 1,
                Columns = 7,
                ShowItemLabel = false,
                OnAction = DEFAULT_GALLERY_ACTION_BUTTON
            });
        }

        /// <summary>
        /// Each getter builds a new item on every read. Group, shape and free-form items at the
        /// same position share one image and differ only in id; for example, ShapeIconStyleItem3
        /// yields id CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_3 with Icon_design_3.png.
        /// </summary>
        protected ContextMenuItem GroupIconStyleItem1 => GetIconStyleItem1(ContextMenuConstantsIds.GROUP_ICON_STYLE_ITEM_1);
        protected ContextMenuItem ShapeIconStyleItem1 => GetIconStyleItem1(ContextMenuConstantsIds.SHAPE_ICON_STYLE_ITEM_1);
        protected ContextMenuItem FreeFormIconStyleItem1 => GetIconStyleItem1(ContextMenuConstantsIds.FREE_FORM_ICON_STYLE_ITEM_1);

        protected ContextMenuItem GroupIconStyleItem2 => GetIconStyleItem2(ContextMenuConstantsIds.GROUP_ICON_STYLE_ITEM_2);
        protected ContextMenuItem ShapeIconStyleItem2 => GetIconStyleItem2(ContextMenuConstantsIds.SHAPE_ICON_STYLE_ITEM_2);
        protected ContextMenuItem FreeFormIconStyleItem2 => GetIconStyleItem2(ContextMenuConstantsIds.FREE_FORM_ICON_STYLE_ITEM_2);

        protected ContextMenuItem GroupIconStyleItem3 => GetIconStyleItem3(ContextMenuConstantsIds.GROUP_ICON_STYLE_ITEM_3);
        protected ContextMenuItem ShapeIconStyleItem3 => GetIconStyleItem3(ContextMenuConstantsIds.SHAPE_ICON_STYLE_ITEM_3);
        protected ContextMenuItem FreeFormIconStyleItem3 => GetIconStyleItem3(ContextMenuConstantsIds.FREE_FORM_ICON_STYLE_ITEM_3);

        protected ContextMenuItem GroupIconStyleItem4 => GetIconStyleItem4(ContextMenuConstantsIds.GROUP_ICON_STYLE_ITEM_4);
        protected ContextMenuItem ShapeIconStyleItem4 => GetIconStyleItem4(ContextMenuConstantsIds.SHAPE_ICON_STYLE_ITEM_4);
        protected ContextMenuItem FreeFormIconStyleItem4 => GetIconStyleItem4(ContextMenuConstantsIds.FREE_FORM_ICON_STYLE_ITEM_4);

        protected ContextMenuItem GroupIconStyleItem5 => GetIconStyleItem5(ContextMenuConstantsIds.GROUP_ICON_STYLE_ITEM_5);
        protected ContextMenuItem ShapeIconStyleItem5 => GetIconStyleItem5(ContextMenuConstantsIds.SHAPE_ICON_STYLE_ITEM_5);
        protected ContextMenuItem FreeFormIconStyleItem5 => GetIconStyleItem5(ContextMenuConstantsIds.FREE_FORM_ICON_STYLE_ITEM_5);

        protected ContextMenuItem GroupIconStyleItem6 => GetIconStyleItem6(ContextMenuConstantsIds.GROUP_ICON_STYLE_ITEM_6);
        protected ContextMenuItem ShapeIconStyleItem6 => GetIconStyleItem6(ContextMenuConstantsIds.SHAPE_ICON_STYLE_ITEM_6);
        protected ContextMenuItem FreeFormIconStyleItem6 => GetIconStyleItem6(ContextMenuConstantsIds.FREE_FORM_ICON_STYLE_ITEM_6);

        protected ContextMenuItem GroupIconStyleItem7 => GetIconStyleItem7(ContextMenuConstantsIds.GROUP_ICON_STYLE_ITEM_7);
        protected ContextMenuItem ShapeIconStyleItem7 => GetIconStyleItem7(ContextMenuConstantsIds.SHAPE_ICON_STYLE_ITEM_7);
        protected ContextMenuItem FreeFormIconStyleItem7 => GetIconStyleItem7(ContextMenuConstantsIds.FREE_FORM_ICON_STYLE_ITEM_7);

        /// <summary>
        /// Position n gets Icon_design_n.png, so item 1 shows the same image the galleries use.
        /// </summary>
        protected ContextMenuItem GetIconStyleItem1(string controlId)
        {
            return InitializeProperties(new ContextMenuItem
            {
                Id = controlId,
                Image = "Icon_design_1.png"
            });
        }

        protected ContextMenuItem GetIconStyleItem2(string controlId)
        {
            return InitializeProperties(new ContextMenuItem
            {
                Id = controlId,
                Image = "Icon_design_2.png"
            });
        }

        protected ContextMenuItem GetIconStyleItem3(string controlId)
        {
            return InitializeProperties(new ContextMenuItem
            {
                Id = controlId,
                Image = "Icon_design_3.png"
            });
        }

        protected ContextMenuItem GetIconStyleItem4(string controlId)
        {
            return InitializeProperties(new ContextMenuItem
            {
                Id = controlId,
                Image = "Icon_design_4.png"
            });
        }

        protected ContextMenuItem GetIconStyleItem5(string controlId)
        {
            return InitializeProperties(new ContextMenuItem
            {
                Id = controlId,
                Image = "Icon_design_5.png"
            });
        }

        protected ContextMenuItem GetIconStyleItem6(string controlId)
        {
            return InitializeProperties(new ContextMenuItem
            {
                Id = controlId,
                Image = "Icon_design_6.png"
            });
        }

        /// <summary>
        /// Last of the seven positions, matching Columns = 7 in GetUpdateIconStyle.
        /// </summary>
        protected ContextMenuItem GetIconStyleItem7(string controlId)
        {
            return InitializeProperties(new ContextMenuItem
            {
                Id = controlId,
                Image = "Icon_design_7.png"
            });
        }
    }
}
