/*
 * Model of a ribbon group: a container named "group" that holds only an id and a label delegate.
 */
using System;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Controls
{
    public class Group : ControlContainer, ISupportId, ISupportProperty, ISupportGetLabel
    {
        public Group()
        {
            Name = "group";
        }

        #region GetLabel

        /// <summary>
        /// Null until assigned. Unlike Tab, there is no empty default.
        /// </summary>
        public Func<string> GetLabel { get; set; }

        #endregion

        #region Id

        public string Id { get; set; }
        public bool IsIdMso { get; set; }
        #endregion
    }
}
