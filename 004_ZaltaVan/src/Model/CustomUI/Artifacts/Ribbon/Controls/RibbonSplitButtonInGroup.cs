/*
 * Adds a GetSize callback to RibbonSplitButton. The empty constructor still runs the base one, so
 * Name stays "splitButton".
 */
using System;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using PuOfficeComWrapper.Office;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls
{
    public class RibbonSplitButtonInGroup : RibbonSplitButton, ISupportGetSize, ISupportProperty
    {
        public RibbonSplitButtonInGroup()
        {
        }

        public Func<PuRibbonControlSize> GetSize { get; set; }
    }
}
