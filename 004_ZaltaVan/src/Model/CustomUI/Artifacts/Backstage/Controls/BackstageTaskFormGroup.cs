/*
 * Task form group built from an id with Name fixed to "taskFormGroup", adding helper text, a tag,
 * a task size and a visibility callback.
 */
using System;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Enums;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls
{
    public class BackstageTaskFormGroup : Group, ISupportHelperText, ISupportProperty, ISupportTaskSizes, ISupportTag, ISupportGetVisible
    {
        public BackstageTaskFormGroup(string id)
        {
            Id = id;
            Name = "taskFormGroup";
        }

        /// <summary>
        /// HelperText and Tag start empty, not null; TaskSizeValue starts at its enum default and
        /// GetVisible at null.
        /// </summary>
        public string HelperText { get; set; } = string.Empty;

        public Func<bool> GetVisible { get; set; }

        public TaskSizes TaskSizeValue { get; set; }

        public string Tag { get; set; } = string.Empty;
    }
}
