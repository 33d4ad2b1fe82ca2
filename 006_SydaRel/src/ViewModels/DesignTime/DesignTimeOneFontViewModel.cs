/*
 * Supplies fixed sample data so the font view can render at design time without a presentation. It
 * holds two fonts, selects the first, and builds a summary text that lists each font. The commands
 * are left null and CanExecute is always true.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.Model;
using SydaRel.ViewModels.Interfaces;

namespace SydaRel.ViewModels.DesignTime 
{
    class DesignTimeOneFontViewModel : IOneFontViewModel
    {
        // Cstor
        public DesignTimeOneFontViewModel()
        {
            PptFonts = new List<PuFont>
            {
                new PuFont { Name = "Arial" },
                new PuFont { Name = "Time New Roman" }
            };
            CurrentFont = PptFonts[0];
            // The header ends with two newlines, and the loop then appends one line per font with
            // a fixed count of 1, for example "Arial: 1 shapes;".
            FontsUsedText = string.Format("Here are the fonts used in each slide of this presentation :{0}{0}",
                Environment.NewLine);
            foreach (var font in PptFonts)
                FontsUsedText += string.Format("{0}: {1} shapes;{2}", font.Name, 1, Environment.NewLine);
        }

        // IOneFontViewModel
        public string FontsUsedText { get; set; }

        public List<PuFont> PptFonts { get; }

        public PuFont CurrentFont { get; set; }

        public System.Windows.Input.ICommand CancelCommand { get; }
        public System.Windows.Input.ICommand OkCommand { get; }

        public bool CanExecute => true;
    }
}
