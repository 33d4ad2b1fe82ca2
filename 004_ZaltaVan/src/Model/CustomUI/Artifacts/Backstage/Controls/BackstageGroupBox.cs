/*
 * Group-derived backstage group box that stores the id passed to its constructor, a tag and an
 * expand setting, with Name fixed to "groupBox".
 */
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Enums;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls
{
    public class BackstageGroupBox : Group, ISupportExpand, ISupportProperty, ISupportTag
    {
        public BackstageGroupBox(string id)
        {
            Name = "groupBox";
            Id = id;
        }

        /// <summary>
        /// Explicitly starts at Expand.Neither.
        /// </summary>
        public Expand ExpandValue { get; set; } = Expand.Neither;

        public string Tag { get; set; }
    }
}
