/*
 * Assembles the icon-style galleries into context menus, taking every control from the
 * ContextMenusConstants reached through OfficeGlobals.Instance. Each Create method fetches one
 * kind of menu's gallery, appends its seven items in order from one to seven, and then adds the
 * gallery to the menu it is given. The controls come from the id lookup and are not built here.
 */
using ZaltaVan.Model.CustomUI.Artefacts.ContextMenus.Controls;
using ZaltaVan.Model.CustomUI.Artefacts.ContextMenus.Properties;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Properties;
using System;

namespace ZaltaVan.Model.CustomUI.Artefacts.ContextMenus
{
    public abstract class ContextMenusCreator
    {
        /// <summary>
        /// Untyped lookup: an unknown id yields whatever the lookup returns, which is null in
        /// ContextMenusConstants.
        /// </summary>
        protected ControlBase GetControlBase(string controlId)
        {
            return OfficeGlobals.Instance.PuOfficeApplication.ContextMenusConstants.GetControlBase(controlId);
        }

        protected T GetControlBase<T>(string controlId) where T : ControlBase
        {
            // The double negation reads as "is T", so a null result or a control of another type
            // fails the pattern and reaches the throw. For example, SHAPE_UPDATE_ICON_STYLE
            // requested as ContextMenuGallery is returned, while SHAPE_ICON_STYLE_ITEM_1
            // registered by the shape helper holds a ContextMenuItem and throws.
            if (!(GetControlBase(controlId) is not T control))
            {
                return control;
            }
            throw new Exception(string.Format(Translations.CANNOT_RETRIEVE_CONTROL_BASE_X_OF_TYPE_Y, controlId, typeof(T)));
        }

        /// <summary>
        /// Only the gallery is type-checked. The items are fetched untyped, so a missing item id is
        /// not reported here, and all seven are attached before the gallery joins the menu.
        /// </summary>
        protected void CreateGalleryIconStyle(ContextMenuObject contextMenusShape)
        {
            var gallery = GetControlBase<ContextMenuGallery>(ContextMenuConstantsIds.SHAPE_UPDATE_ICON_STYLE);
            gallery.AddChildren(GetControlBase(ContextMenuConstantsIds.SHAPE_ICON_STYLE_ITEM_1));
            gallery.AddChildren(GetControlBase(ContextMenuConstantsIds.SHAPE_ICON_STYLE_ITEM_2));
            gallery.AddChildren(GetControlBase(ContextMenuConstantsIds.SHAPE_ICON_STYLE_ITEM_3));
            gallery.AddChildren(GetControlBase(ContextMenuConstantsIds.SHAPE_ICON_STYLE_ITEM_4));
            gallery.AddChildren(GetControlBase(ContextMenuConstantsIds.SHAPE_ICON_STYLE_ITEM_5));
            gallery.AddChildren(GetControlBase(ContextMenuConstantsIds.SHAPE_ICON_STYLE_ITEM_6));
            gallery.AddChildren(GetControlBase(ContextMenuConstantsIds.SHAPE_ICON_STYLE_ITEM_7));
            contextMenusShape.AddChildren(gallery);
        }

        /// <summary>
        /// Same sequence using the group ids.
        /// </summary>
        protected void CreateContextMenuGroupIconsStyle(ContextMenuObject contextMenusObjectsGroup)
        {
            var gallery =
                GetControlBase<ContextMenuGallery>(ContextMenuConstantsIds.GROUP_UPDATE_ICON_STYLE);
            gallery.AddChildren(GetControlBase(ContextMenuConstantsIds.GROUP_ICON_STYLE_ITEM_1));
            gallery.AddChildren(GetControlBase(ContextMenuConstantsIds.GROUP_ICON_STYLE_ITEM_2));
            gallery.AddChildren(GetControlBase(ContextMenuConstantsIds.GROUP_ICON_STYLE_ITEM_3));
            gallery.AddChildren(GetControlBase(ContextMenuConstantsIds.GROUP_ICON_STYLE_ITEM_4));
            gallery.AddChildren(GetControlBase(ContextMenuConstantsIds.GROUP_ICON_STYLE_ITEM_5));
            gallery.AddChildren(GetControlBase(ContextMenuConstantsIds.GROUP_ICON_STYLE_ITEM_6));
            gallery.AddChildren(GetControlBase(ContextMenuConstantsIds.GROUP_ICON_STYLE_ITEM_7));
            contextMenusObjectsGroup.AddChildren(gallery);
        }

        /// <summary>
        /// Same sequence using the free-form ids.
        /// </summary>
        protected void CreateContextMenuFreeFormIconsStyle(ContextMenuObject contextMenusFreeForm)
        {
            var gallery = GetControlBase<ContextMenuGallery>(ContextMenuConstantsIds.FREE_FORM_UPDATE_ICON_STYLE);
            gallery.AddChildren(GetControlBase(ContextMenuConstantsIds.FREE_FORM_ICON_STYLE_ITEM_1));
            gallery.AddChildren(GetControlBase(ContextMenuConstantsIds.FREE_FORM_ICON_STYLE_ITEM_2));
            gallery.AddChildren(GetControlBase(ContextMenuConstantsIds.FREE_FORM_ICON_STYLE_ITEM_3));
            gallery.AddChildren(GetControlBase(ContextMenuConstantsIds.FREE_FORM_ICON_STYLE_ITEM_4));
            gallery.AddChildren(GetControlBase(ContextMenuConstantsIds.FREE_FORM_ICON_STYLE_ITEM_5));
            gallery.AddChildren(GetControlBase(ContextMenuConstantsIds.FREE_FORM_ICON_STYLE_ITEM_6));
            gallery.AddChildren(GetControlBase(ContextMenuConstantsIds.FREE_FORM_ICON_STYLE_ITEM_7));
            contextMenusFreeForm.AddChildren(gallery);
        }
    }
}
