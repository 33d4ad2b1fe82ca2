/*
 * Backstage button model whose image can come from a Bitmap callback, alongside static label,
 * keytip, action, tag and image values and callbacks for label, enabled state, visibility and
 * tips. The constructor needs only the id and sets Name to "button"; every other member is left
 * for the caller to assign.
 */
using System;
using System.Drawing;
using ZaltaVan.Model.CustomUI.Enums;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls
{
    public class BackstageGroupButtonBitmapImage : ControlBase, ISupportId, ISupportProperty, ISupportGetLabel, ISupportLabel, ISupportOnAction, ISupportImage, ISupportGetImageBitmap, ISupportKeytip, ISupportGetEnabled, ISupportIsDefinitive, ISupportTag, ISupportGetScreentip, ISupportStyle, ISupportGetVisible, ISupportGetSupertip, IOverrideDefaultBehaviourWhenNoActiveDocument
    {
        public BackstageGroupButtonBitmapImage(string id)
        {
            Id = id;
            Name = "button";
        }

        public bool ShouldOverrideDefaultBehaviourWhenNoActiveDocument { get; set; }

        public Func<bool> GetEnabled { get; set; }
        /// <summary>
        /// Unlike Image, which is a string, this callback yields a Bitmap; the two are separate
        /// members and neither is filled from the other.
        /// </summary>
        public Func<Bitmap> GetImage { get; set; }
        public Func<string> GetLabel { get; set; }
        public Func<string> GetScreentip { get; set; }
        public Func<string> GetSupertip { get; set; }
        public Func<bool> GetVisible { get; set; }
        public string Id { get; set; }
        public bool IsIdMso { get; set; }
        public string Image { get; set; }
        public bool IsImageMso { get; set; }
        public bool IsDefinitive { get; set; }
        public string Keytip { get; set; }
        public string Label { get; set; }
        public string OnAction { get; set; }
        public Style StyleValue { get; set; }

        public string Tag { get; set; }
    }
}
