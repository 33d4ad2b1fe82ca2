/*
 * Pairs a backstage button with the label, helper text and insert position for the group built
 * around it.
 */
using System;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artefacts.Backstage.Controls
{
    public class BackstageGroupButton : ControlBase, ISupportGetLabel, ISupportProperty, ISupportHelperText
    {

        public BackstageButton BackstageButton { get; set; }
        /// <summary>
        /// Gives an empty label until one is assigned.
        /// </summary>
        public Func<string> GetLabel { get; set; } = () => string.Empty;
        public string HelperText { get; set; }
        public string InsertBeforeMso { get; set; }
    }
}
