/*
 * Gives the designer a one-font view model with two sample fonts, selects the first one, and
 * builds a summary text that lists each font.
 */
using ZaltaVan.Model;
using SydaRel.ViewModels.Clean;
using System;
using System.Collections.Generic;

namespace SydaRel.ViewModels.DesignTime.Clean
{
    class DesignTimeOneFontViewModel : OneFontViewModel
    {
        public DesignTimeOneFontViewModel()
        {
            PptFonts = new List<PuFont>
            {
                new PuFont
                {
                    Name = @"Arial"
                },
                new PuFont
                {
                    Name = @"Time New Roman"
                }
            };
            // Selects the first sample entry, so the designer shows Arial as current.
            CurrentFont = PptFonts[0];

            // Starts with the heading and a blank line, and the loop below appends one line per
            // font.
            FontsUsedText = "Here are the fonts used in each slide of this presentation :" + Environment.NewLine + Environment.NewLine;
            foreach (var pptFont in PptFonts)
            {
                // The braces hold the constant 1, so each line reads like "Arial: 1 shapes;"
                // followed by a newline.
                FontsUsedText += $"{pptFont.Name}: {1} shapes;{Environment.NewLine}";
            }
        }
    }
}
