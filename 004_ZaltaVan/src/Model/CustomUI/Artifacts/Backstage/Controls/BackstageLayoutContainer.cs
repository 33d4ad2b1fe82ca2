/*
 * Backstage layout container with an id, alignment, expand setting and child-layout value, with
 * Name fixed to "layoutContainer".
 */
using ZaltaVan.Model.CustomUI.Enums;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls
{
    public class BackstageLayoutContainer : ControlContainer, ISupportAlign, ISupportProperty, ISupportExpand, ISupportId, ISupportLayoutChildren
    {
        public BackstageLayoutContainer(string id)
        {
            Id = id;
            Name = "layoutContainer";
        }

        public Expand ExpandValue { get; set; } = Expand.Neither;

        /// <summary>
        /// AlignmentValue and LayoutChildrenValue have no initialiser and start at their enum's
        /// default value, while ExpandValue starts at Expand.Neither.
        /// </summary>
        public Alignment AlignmentValue { get; set; }

        public string Id { get; set; }

        public bool IsIdMso { get; set; }
        public LayoutChildren LayoutChildrenValue { get; set; }
    }
}
