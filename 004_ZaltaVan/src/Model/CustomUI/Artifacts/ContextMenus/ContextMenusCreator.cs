/*
 * Base for classes that assemble context menus from controls prepared by a
 * CustomUiControlsBuilder. Each Create method fetches one family's icon-style gallery by key, adds
 * that family's seven items in position order 1 to 7, and attaches the gallery to the given
 * ContextMenuObject. The keys are the ones ContextMenusControlsBuilder stores, and that builder
 * fills its dictionaries on its first GetControlBase call.
 */
using System;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls;

namespace ZaltaVan.Model.CustomUI.Artifacts.ContextMenus
{
    public abstract class ContextMenusCreator
    {
        #region Fields
        private readonly CustomUiControlsBuilder _contextMenuConstants;
        #endregion

        #region Constructor
        protected ContextMenusCreator(CustomUiControlsBuilder contextMenuConstants)
        {
            _contextMenuConstants = contextMenuConstants;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns whatever the builder returns, including null for an unknown id, with no type
        /// check.
        /// </summary>
        protected ControlBase GetControlBase(string controlId)
        {
            return _contextMenuConstants.GetControlBase(controlId);
        }

        /// <summary>
        /// Throws with the id and T in the message when the id is unknown or its control is not a
        /// T, because the as cast gives null in both cases.
        /// </summary>
        protected T GetControlBase<T>(string controlId) where T : ControlBase
        {
            var result = _contextMenuConstants.GetControlBase(controlId) as T;
            if (result == null)
            {
                throw new Exception(string.Format(PuTranslations.Properties.Translations.CANNOT_RETRIEVE_CONTROL_BASE_X_OF_TYPE_Y, 
                    controlId, typeof(T)));
            }

            return result;
        }
        #endregion

        #region Methods to create context menus
        #region Context Menu Icons
        /// <summary>
        /// Shape family: the gallery and item keys are those from
        /// InitializeIconsStyleContextMenuShape. With ContextMenusControlsBuilder, each call
        /// returns the instances stored in its dictionaries, not new ones.
        /// </summary>
        protected void CreateGalleryIconStyle(ContextMenuObject contextMenusShape)
        {
            var galleryIconStyle = GetControlBase<ContextMenuGallery>(A.G.V(92365));
            galleryIconStyle.AddChild(GetControlBase(A.G.V(90776)));
            galleryIconStyle.AddChild(GetControlBase(A.G.V(91003)));
            galleryIconStyle.AddChild(GetControlBase(A.G.V(91230)));
            galleryIconStyle.AddChild(GetControlBase(A.G.V(91457)));
            galleryIconStyle.AddChild(GetControlBase(A.G.V(91684)));
            galleryIconStyle.AddChild(GetControlBase(A.G.V(91911)));
            galleryIconStyle.AddChild(GetControlBase(A.G.V(92138)));
            contextMenusShape.AddChildren(galleryIconStyle);
        }

        /// <summary>
        /// Group family: same steps, using the keys from InitializeIconsStyleContextMenuGroup.
        /// </summary>
        protected void CreateContextMenuGroupIconsStyle(ContextMenuObject contextMenusObjectsGroup)
        {
            var galleryIconStyle = GetControlBase<ContextMenuGallery>(A.G.V(92292));
            galleryIconStyle.AddChild(GetControlBase(A.G.V(90703)));
            galleryIconStyle.AddChild(GetControlBase(A.G.V(90930)));
            galleryIconStyle.AddChild(GetControlBase(A.G.V(91157)));
            galleryIconStyle.AddChild(GetControlBase(A.G.V(91384)));
            galleryIconStyle.AddChild(GetControlBase(A.G.V(91611)));
            galleryIconStyle.AddChild(GetControlBase(A.G.V(91838)));
            galleryIconStyle.AddChild(GetControlBase(A.G.V(92065)));
            contextMenusObjectsGroup.AddChildren(galleryIconStyle);
        }

        /// <summary>
        /// Free-form family: same steps, using the keys from
        /// InitializeIconsStyleContextMenuFreeForm.
        /// </summary>
        protected void CreateContextMenuFreeFormIconsStyle(ContextMenuObject contextMenusFreeForm)
        {
            var galleryIconStyle = GetControlBase<ContextMenuGallery>(A.G.V(92438));
            galleryIconStyle.AddChild(GetControlBase(A.G.V(90849)));
            galleryIconStyle.AddChild(GetControlBase(A.G.V(91076)));
            galleryIconStyle.AddChild(GetControlBase(A.G.V(91303)));
            galleryIconStyle.AddChild(GetControlBase(A.G.V(91530)));
            galleryIconStyle.AddChild(GetControlBase(A.G.V(91757)));
            galleryIconStyle.AddChild(GetControlBase(A.G.V(91984)));
            galleryIconStyle.AddChild(GetControlBase(A.G.V(92211)));
            contextMenusFreeForm.AddChildren(galleryIconStyle);
        }
        #endregion
        #endregion
    }
}
