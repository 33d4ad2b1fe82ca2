/*
 * Model of a ribbon menu named "menu". It has the same id, label, image, keytip, action and
 * enabled members as Button, but it derives from ControlContainer so it can hold child controls.
 * Every member except the delegates is a plain settable property.
 */
using System;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Controls
{
    public class Menu : ControlContainer, ISupportId, ISupportProperty, 
        ISupportGetLabel, ISupportLabel, ISupportOnAction, ISupportImage,
        ISupportGetImage, ISupportKeytip, ISupportGetEnabled
    {
        public Menu()
        {
            Name = "menu";
        }

        #region ISupportGetEnabled

        /// <summary>
        /// The delegate computes the enabled state on each call. It is null until assigned.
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

        public string OnAction { get; set; }
        #endregion
    }
}
