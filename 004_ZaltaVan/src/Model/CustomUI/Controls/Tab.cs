/*
 * Model of a ribbon tab: a container named by Constants.TagTab that holds an id, a keytip and a
 * label delegate.
 */
using System;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Helpers;

namespace ZaltaVan.Model.CustomUI.Controls
{
    public class Tab : ControlContainer, ISupportId, ISupportProperty, ISupportGetLabel, ISupportKeytip
    {
        public Tab()
        {
            Name = Constants.TagTab;
        }

        #region GetLabel
        /// <summary>
        /// Defaults to a lambda that returns an empty string, so the getter is never null unless
        /// something sets it to null.
        /// </summary>
        public Func<string> GetLabel { set; get; } = () => string.Empty;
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
