/*
 * Model of a ribbon button, with Name set to "button" at construction. It carries an id, stored
 * label and image values, delegates that supply the label, image and enabled state, a keytip and
 * an action name.
 */
using System;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Controls
{
    public class Button : ControlBase, ISupportId, ISupportProperty, 
        ISupportGetLabel, ISupportLabel, ISupportOnAction,
        ISupportImage, ISupportGetImage, ISupportKeytip, ISupportGetEnabled
    {
        public Button()
        {
            Name = "button";
        }

        #region ISupportGetEnabled

        /// <summary>
        /// A delegate, so the enabled state is computed each time it is invoked. It stays null
        /// until assigned.
        /// </summary>
        public Func<bool> GetEnabled { get; set; }

        #endregion

        #region GetImage

        public Func<string> GetImage { set; get; }

        #endregion

        #region GetLabel

        public Func<string> GetLabel { set; get; }

        #endregion

        //ISupportId
        #region Id

        public string Id { get; set; }
        /// <summary>
        /// This flag is paired with Id and records which kind of id Id holds.
        /// </summary>
        public bool IsIdMso { get; set; }

        #endregion

        #region Image

        public string Image { get; set; }
        public bool IsImageMso { get; set; }

        #endregion

        #region Keytip

        public string Keytip { get; set; }

        #endregion

        #region Label

        public string Label { get; set; }

        #endregion

        #region OnAction

        /// <summary>
        /// OnAction holds a name string, unlike the Get* members, which are delegates.
        /// </summary>
        public string OnAction { get; set; }

        #endregion
    }
}
