/*
 * Backstage button variant that takes its id at construction and sets Name to "control". It adds a
 * style value, a visibility callback and a no-active-document override flag on top of
 * BackstageButton.
 */
using System;
using ZaltaVan.Model.CustomUI.Enums;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls
{
    public class BackstageGroupButton : BackstageButton, ISupportStyle, ISupportProperty, ISupportGetVisible, IOverrideDefaultBehaviourWhenNoActiveDocument
    {
        public BackstageGroupButton(string id)
        {
            Id = id;
            Name = "control";
        }
        public bool ShouldOverrideDefaultBehaviourWhenNoActiveDocument { get; set; }
        public Func<bool> GetVisible { get; set; }
        public Style StyleValue { get; set; }
    }
}
