/*
 * Model of a ribbon gallery whose Name is "gallery". It derives from ControlContainer, so it can
 * hold child controls. The grid layout (rows, columns, item width and height, whether item labels
 * show) is stored as plain values. The label, image, visibility and enabled state come from
 * delegates, and OnAction holds a single action name for the whole gallery.
 */
using System;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Controls
{
    public class Gallery : ControlContainer, ISupportId, ISupportProperty, ISupportGetLabel,
        ISupportOnAction, ISupportGetVisible, ISupportGetImage, ISupportGetEnabled, ISupportItemWidth,
        ISupportItemHeight, ISupportRows, ISupportColumns, ISupportShowItemLabel
    {
        public Gallery()
        {
            Name = "gallery";
        }

        #region Columns

        /// <summary>
        /// An int property left unset is zero, as are Rows, ItemWidth and ItemHeight. ShowItemLabel
        /// is false when unset.
        /// </summary>
        public int Columns { get; set; }

        #endregion

        #region GetEnabled

        public Func<bool> GetEnabled { get; set; }

        #endregion

        #region GetImage

        public Func<string> GetImage { set; get; }

        #endregion

        #region GetLabel

        public Func<string> GetLabel { set; get; }

        #endregion

        #region GetVisible

        /// <summary>
        /// Of the controls shown here, only Gallery takes a visibility delegate.
        /// </summary>
        public Func<bool> GetVisible { get; set; }

        #endregion

        //ISupportId
        #region Id

        public string Id { get; set; }

        public bool IsIdMso { get; set; }

        #endregion

        #region ItemHeight

        public int ItemHeight { get; set; }

        #endregion

        #region ItemWidth

        public int ItemWidth { get; set; }

        #endregion

        #region OnAction

        public string OnAction { get; set; }

        #endregion

        #region Rows

        public int Rows { get; set; }

        #endregion

        #region ShowItemLabel

        public bool ShowItemLabel { get; set; }
        #endregion
    }
}
