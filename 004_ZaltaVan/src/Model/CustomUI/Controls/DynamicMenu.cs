/*
 * Model of a ribbon dynamic menu whose Name is "dynamicMenu". Apart from Id, IsIdMso and Keytip,
 * every member is a delegate, so the content, description, enabled state, image, label, screentip
 * and supertip are produced on demand rather than stored. It does not derive from
 * ControlContainer, so it holds no children, and its content comes back as a string from
 * GetContent.
 */
using System;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Controls
{
    public class DynamicMenu : ControlBase, ISupportId, ISupportProperty, ISupportGetContent,
        ISupportGetDescription, ISupportGetEnabled, ISupportGetLabel, ISupportGetScreentip, ISupportGetSupertip,
        ISupportGetImage, ISupportKeytip
    {
        public DynamicMenu()
        {
            Name = "dynamicMenu";
        }

        #region GetContent

        /// <summary>
        /// Produces the content string each time it is invoked.
        /// </summary>
        public Func<string> GetContent { get; set; }

        #endregion

        #region GetDescription

        public Func<string> GetDescription { set; get; }

        #endregion

        #region GetEnabled

        /// <summary>
        /// Null until assigned, like every delegate on this class.
        /// </summary>
        public Func<bool> GetEnabled { get; set; }

        #endregion

        #region GetImage

        public Func<string> GetImage { get; set; }

        #endregion

        #region GetLabel

        public Func<string> GetLabel { get; set; }

        #endregion

        #region GetScreentip

        public Func<string> GetScreentip { get; set; }

        #endregion

        #region GetSupertip

        public Func<string> GetSupertip { get; set; }

        #endregion

        //ISupportId
        #region Id

        public string Id { get; set; }
        public bool IsIdMso { get; set; }
        #endregion

        #region Keytip

        public string Keytip { get; set; }
        #endregion
    }
}
