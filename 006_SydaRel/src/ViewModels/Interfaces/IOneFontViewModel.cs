/*
 * Adds OK/Cancel commands to a single-font choice: a fonts-used text, the current font, and the
 * list of presentation fonts to pick from.
 */
using System.Collections.Generic;
using ZaltaVan.Model;
using ZaltaVan.ViewModels.Interfaces;

namespace SydaRel.ViewModels.Interfaces
{
    internal interface IOneFontViewModel : IOkCancelCommand
    {
        string FontsUsedText { get; set; }

        PuFont CurrentFont { get; set; }

        List<PuFont> PptFonts { get; }
    }
}
