/*
 * A separator element named "separator" that stores an Id, the IsIdMso flag and a GetVisible
 * callback, which stays null until assigned.
 */
using System;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls
{
    public class RibbonSeparator : ControlBase, ISupportId, ISupportProperty, ISupportGetVisible
    {
        public RibbonSeparator()
        {
            this.Name = "separator";
        }

        public Func<bool> GetVisible { get; set; }

        public string Id { get; set; }

        public bool IsIdMso { get; set; }
    }
}
