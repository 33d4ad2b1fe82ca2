/*
 * A split-button container named "splitButton" with an Id, a keytip, and callbacks for enabled
 * state and visibility. No constructor sets the callbacks, so they stay null until a caller
 * assigns them.
 */
using System;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls
{
    public class RibbonSplitButton : ControlContainer, ISupportId, ISupportProperty, ISupportKeytip, ISupportGetEnabled, ISupportGetVisible
    {
        public RibbonSplitButton()
        {
            this.Name = "splitButton";
        }

        public Func<bool> GetEnabled { get; set; }

        public Func<bool> GetVisible { get; set; }

        public string Id { get; set; }

        public bool IsIdMso { get; set; }

        public string Keytip { get; set; }
    }
}
