/*
 * RibbonButton variant that adds a visibility callback, which stays null until a caller assigns
 * it.
 */
using System;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
namespace ZaltaVan.Model.CustomUI.Artefacts.Ribbon.Controls
{
    public class RibbonClassicButton : RibbonButton, ISupportGetVisible, ISupportProperty
    {
        public Func<bool> GetVisible { get; set; }
    }
}
