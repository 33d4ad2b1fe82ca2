/*
 * A gallery element whose constructor checks the action, binds label, screentip and supertip to
 * the localized strings, and fixes the image name. Unlike RibbonButton, its screentip carries no
 * shortcut text, and it has no parameterless constructor. The callbacks for item count, size,
 * label and image are left null for a caller to assign.
 */
using System;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Actions;
using PuCommon.Model.Contracts;
using PuCommon.Model.Localization;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls
{
    public class RibbonGallery : Gallery, ISupportGetScreentip, ISupportProperty, ISupportGetSupertip, IControlDescription, IControlAction, ISupportKeytip, ISupportGetItemCount, ISupportGetItemWidth, ISupportGetItemHeight, ISupportGetItemLabel, ISupportGetItemImage
    {
        public RibbonGallery(string id, ILocalizedString label, ILocalizedString shortDescription, ILocalizedString longDescription, string keyTip, string imageName, IPuAction action)
        {
            // The check comes before any assignment. The action is kept in PuAction, but unlike in
            // the buttons, no delegate here calls it.
            PuContract.RequiresNotNull(PuContract.CheckParam(action, nameof(action)));

            this.Id = id;
            this.ShortDescription = shortDescription;
            this.LongDescription = longDescription;

            this.GetLabel = label.GetString;
            // Bound directly to the localized string, so the screentip shows only the short
            // description.
            this.GetScreentip = shortDescription.GetString;
            this.GetSupertip = longDescription.GetString;
            this.GetImage = () => imageName;
            this.Keytip = keyTip;

            this.PuAction = action;
            // Clicks are routed by the gallery callback and not through ExecuteAction.
            this.OnAction = CustomUiControlsBuilder.DEFAULT_GALLERY_ACTION_BUTTON;

            // Ref.:
            // https://msdn.microsoft.com/en-us/library/office/ee691833.aspx
            this.ExecuteAction = () => { throw new System.InvalidOperationException("Invalid case: Button OnAction"); };
        }

        public IPuAction PuAction { get; }

        public ILocalizedString ShortDescription { get; }

        public ILocalizedString LongDescription { get; }

        public Func<int> GetItemCount { get; set; }

        public Func<int> GetItemHeight { get; set; }

        /// <summary>
        /// GetItemImage and GetItemLabel map an int to a string, while the count, width and height
        /// callbacks take no argument.
        /// </summary>
        public Func<int, string> GetItemImage { get; set; }

        public Func<int, string> GetItemLabel { get; set; }

        public Func<int> GetItemWidth { get; set; }

        public Func<string> GetScreentip { get; set; }

        public Func<string> GetSupertip { get; set; }

        public string Keytip { get; set; }
    }
}
