/*
 * Abstract base for backstage hyperlink models: the protected constructor stores the id and sets
 * Name to "hyperlink", so only derived types such as the bitmap-image variant can be created. It
 * carries static keytip, action, tag and insert-before values plus callbacks for label,
 * visibility, enabled state and tips.
 */
using System;
using ZaltaVan.Model.CustomUI.Enums;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls
{
    public abstract class BackstageHyperlink : ControlBase, ISupportId, ISupportProperty, ISupportGetLabel, ISupportGetVisible, ISupportGetScreentip, ISupportGetSupertip, ISupportGetEnabled, ISupportTag, ISupportOnAction, ISupportKeytip, ISupportExpand, ISupportAlignLabel, IOverrideDefaultBehaviourWhenNoActiveDocument
    {
        protected BackstageHyperlink(string id)
        {
            Id = id;
            Name = "hyperlink";
        }

        public string InsertBeforeMso { get; set; }
        public bool ShouldOverrideDefaultBehaviourWhenNoActiveDocument { get; set; }
        public Alignment AlignmentValue { get; set; }
        /// <summary>
        /// Has no initialiser, so it starts at the enum's default value, unlike BackstageGroupBox
        /// and BackstageLayoutContainer, which start at Expand.Neither.
        /// </summary>
        public Expand ExpandValue { get; set; }
        public Func<bool> GetEnabled { get; set; }
        public Func<string> GetLabel { get; set; }
        public Func<string> GetScreentip { get; set; }
        public Func<string> GetSupertip { get; set; }
        public Func<bool> GetVisible { get; set; }
        public string Id { get; set; }
        public bool IsIdMso { get; set; }
        public string Keytip { get; set; }
        public string OnAction { get; set; }

        public string Tag { get; set; }
    }
}
