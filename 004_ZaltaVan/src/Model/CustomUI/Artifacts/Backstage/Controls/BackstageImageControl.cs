/*
 * Backstage image control built from an id and an image string, both required by the constructor,
 * with Name fixed to "imageControl".
 */
using System;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls
{
    public class BackstageImageControl : ControlBase, ISupportId, ISupportProperty, ISupportTag, ISupportImage, ISupportGetImage, ISupportGetEnabled, ISupportGetVisible, IOverrideDefaultBehaviourWhenNoActiveDocument
    {
        public BackstageImageControl(string id, string image)
        {
            Id = id;
            Image = image;
            Name = "imageControl";
        }

        public bool ShouldOverrideDefaultBehaviourWhenNoActiveDocument { get; set; }

        public Func<bool> GetEnabled { get; set; }
        /// <summary>
        /// Returns a string, unlike the Bitmap callbacks on the button and hyperlink variants; it
        /// sits beside the Image value passed to the constructor.
        /// </summary>
        public Func<string> GetImage { get; set; }
        public Func<bool> GetVisible { get; set; }
        public string Id { get; set; }
        public bool IsIdMso { get; set; }
        /// <summary>
        /// Set by the constructor but stays publicly settable afterwards.
        /// </summary>
        public string Image { get; set; }
        public bool IsImageMso { get; set; }

        public string Tag { get; set; }
    }
}
