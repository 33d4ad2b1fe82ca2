/*
 * Category model derived from BackstageGroup, built from an id with Name fixed to
 * "taskFormGroupCategory", adding a visibility callback and a tag.
 */
using System;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls
{
    public class BackstageTaskFormGroupCategory:BackstageGroup, ISupportTag, ISupportProperty, ISupportGetVisible
    {
        public BackstageTaskFormGroupCategory(string id)
        {
            Id = id;
            Name = "taskFormGroupCategory";
        }

        public Func<bool> GetVisible { get; set; }

        /// <summary>
        /// Starts empty rather than null, while GetVisible starts null.
        /// </summary>
        public string Tag { get; set; } = string.Empty;
    }
}
