/*
 * Backstage button that adds a screentip callback, a definitive flag and a tag, with Tag starting
 * as an empty string instead of null.
 */
using System;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls
{
    public class BackstageButton : Button, ISupportIsDefinitive, ISupportProperty, ISupportTag, ISupportGetScreentip
    {
        public Func<string> GetScreentip { get; set; }

        public bool IsDefinitive { get; set; }

        public string Tag { get; set; } = string.Empty;

        public BackstageButton()
        {
            
        }
    }
}
