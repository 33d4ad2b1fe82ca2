using System;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls
{
    /// <summary>
    /// One task of a task form group category: a label and an icon, holding the group shown when
    /// the task is selected.
    /// </summary>
    public class BackstageTaskFormGroupTask : ControlContainer, ISupportId, ISupportProperty, ISupportGetLabel, ISupportGetImage
    {
        public BackstageTaskFormGroupTask()
        {
            Name = "task";
        }

        public Func<string> GetImage { get; set; }
        public Func<string> GetLabel { get; set; }
        public string Id { get; set; }
        public bool IsIdMso { get; set; }
    }
}
