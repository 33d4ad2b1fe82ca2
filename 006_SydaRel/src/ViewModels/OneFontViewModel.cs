/*
 * Replaces the font across every slide of the active PowerPoint presentation with one font the
 * user picks. Initialize must run first: it reads the current fonts through the GetFonts* helpers
 * to build a per-font usage summary and a de-duplicated FontsUsed list. It then builds the font
 * picker list, headed by the theme font. OkCommand runs ExecuteOneFont, which sends each slide
 * shape through five OneFontIn* handlers. Those handlers share two counters by reference, and
 * Notify reports the totals.
 */
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model;
using ZaltaVan.ViewModels.Common;
using SydaRel.Model;
using SydaRel.Model.Helpers.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using GalaSoft.MvvmLight.Command;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels
{
    class OneFontViewModel : MainViewModel
    {
        // constants
        private const string THEME_SEPARATOR = " --- Theme Fonts --- ";
        private const string ALL_FONTS_SEPARATOR = " --- All Fonts --- ";

        // private fields
        private List<object> _fontsUsed = new List<object>();
        /// <summary>
        /// Usage summary text produced by GenerateMessage during Initialize.
        /// </summary>
        private string _fontUsedText = string.Empty;
        private PuFont _currentFont;
        private RelayCommand _okCommand;

        // public properties
        public List<object> FontsUsed
        {
            get
            {
                return _fontsUsed;
            }
            set
            {
                SetProperty(() => FontsUsed, ref _fontsUsed, value);
            }
        }

        public string FontsUsedText
        {
            get
            {
                return _fontUsedText;
            }
            set
            {
                SetProperty(() => FontsUsedText, ref _fontUsedText, value);
            }
        }

        public PuFont CurrentFont
        {
            get
            {
                return _currentFont;
            }
            set
            {
                SetProperty(() => CurrentFont, ref _currentFont, value);
            }
        }

        /// <summary>
        /// Two separator entries frame the theme font at indexes 0 to 2, and every installed font
        /// family follows them.
        /// </summary>
        public List<PuFont> PptFonts { get; private set; }

        /// <summary>
        /// Re-evaluated on each read and raises no change notification of its own, so it reflects
        /// FontsUsed at the time it is read.
        /// </summary>
        public bool HasFontsUsed
        {
            get
            {
                return FontsUsed.Count > 0;
            }
        }

        // public methods	
        public void Initialize()
        {
            // fonts used in shapes
            List<List<object>> fontsUsed = GetFontsUsed();
            // Written to the backing field rather than the property setter, so no change
            // notification is raised for it here.
            _fontUsedText = GenerateMessage(fontsUsed);

            // When no slide yields any font, FontsUsed keeps its initial empty list and
            // HasFontsUsed is false.
            if (fontsUsed.Count > 0)
            {
                List<object> allDifferentFonts = new List<object>();
                foreach (var slide in fontsUsed)
                {
                    if (slide.Count > 0)
                    {
                        foreach (dynamic f in slide)
                        {
                            if (f.Name != null)
                            {
                                // Keeps the first font object seen for each name; for example,
                                // slides [Arial, Calibri] and [Arial] give [Arial, Calibri]. The
                                // name list is rebuilt for every candidate.
                                if (!allDifferentFonts.Select(ff => ((dynamic)ff).Name).ToList().Contains(f.Name))
                                {
                                    allDifferentFonts.Add(f);
                                }
                            }
                        }
                    }
                }
                // Assigned through the property so that change notification is raised.
                FontsUsed = allDifferentFonts;
            }

            // power point fonts
            PptFonts = GetFonts();
            // Matches by name against the picker list, so the first hit is the theme entry
            // inserted at index 1 rather than any later installed-family duplicate.
            _currentFont = PptFonts.FirstOrDefault(p => p.Name == ShapeManager.GetFontTheme());
        }

        private List<PuFont> GetFonts()
        {
            List<PuFont> fonts = new List<PuFont>();

            // Enumerates the font families installed on the machine through System.Drawing.
            System.Drawing.Text.InstalledFontCollection installedFontCollection = new System.Drawing.Text.InstalledFontCollection();

            foreach (var fontFamily in installedFontCollection.Families)
            {
                fonts.Add(new PuFont { Name = fontFamily.Name });
            }

            // The inserts run after the installed families are added, so each insert pushes the
            // whole list down. The final order is separator, theme font, separator, installed
            // fonts.
            fonts.Insert(0, new PuFont { Name = THEME_SEPARATOR });
            fonts.Insert(1, new PuFont { Name = ShapeManager.GetFontTheme() });
            fonts.Insert(2, new PuFont { Name = ALL_FONTS_SEPARATOR });

            return fonts;
        }
        
        // ICommand implementation
        public ICommand OkCommand
        {
            get
            {
                // The command is created once on first access and cached, so later reads return
                // the same instance.
                if (_okCommand == null)
                {
                    _okCommand = new RelayCommand(() =>
                    {
                        LogHelper.Information("Trying to edit fonts");

                        // execute
                        if (CurrentFont.Name != ALL_FONTS_SEPARATOR && CurrentFont.Name != THEME_SEPARATOR)
                        {
                            // Choosing one of the separator rows does nothing and leaves the view
                            // open; the font is applied and Close is called only for a real font
                            // name.
                            ExecuteOneFont(CurrentFont.Name);
                            Close();
                        }
                    });
                }
                return _okCommand;
            }
        }

        private void ExecuteOneFont(string chosenFont)
        {
            int shapeCount = 0;
            int shapeChanged = 0;

            // PowerPoint COM collections are 1-based, which is why these loops run from 1 to Count
            // inclusive.
            for (int i = 1; i <= ThisAddIn.application.ActivePresentation.Slides.Count; i++)
            {
                PowerPoint.Slide slide = ThisAddIn.application.ActivePresentation.Slides[i];

                for (int j = 1; j <= slide.Shapes.Count; j++)
                {
                    PowerPoint.Shape shape = slide.Shapes[j];
                    // Counts the top-level shape. The group, table and SmartArt handlers add their
                    // inner items to the same counter.
                    shapeCount++;

                    // regular shapes
                    OneFontInRegularShape(chosenFont, ref shapeChanged, shape);

                    // goups
                    OneFontInGroups(chosenFont, ref shapeChanged, ref shapeCount, shape);

                    // charts
                    OneFontInCharts(chosenFont, ref shapeChanged, shape);

                    // tables
                    OneFontInTables(chosenFont, ref shapeChanged, ref shapeCount, shape);

                    // SmatArt
                    OneFontInSmartArt(chosenFont, ref shapeChanged, ref shapeCount, shape);
                }
            }

            // notification
            Notify(shapeCount, shapeChanged, chosenFont);
        }

        private static void OneFontInRegularShape(string chosenFont, ref int shapeChanged, PowerPoint.Shape shape)
        {
            // Shapes whose text is empty are skipped, so they are neither changed nor counted as
            // changed.
            if (shape.HasText() && shape.TextFrame.TextRange.Length > 0)
            {
                if (shape.TextFrame.TextRange.Font.Name != chosenFont)
                {
                    shape.TextFrame.TextRange.Font.Name = chosenFont;
                    shapeChanged++;
                }
            }
        }

        /// <summary>
        /// Every group item adds to shapeCount, even without text. An item is changed when it has a
        /// text frame whose font name differs from the chosen one.
        /// </summary>
        private void OneFontInGroups(string chosenFont, ref int shapeChanged, ref int shapeCount, PowerPoint.Shape shape)
        {
            if (shape.IsGroup())
            {
                for (int g = 1; g <= shape.GroupItems.Count; g++)
                {
                    shapeCount++;

                    // The check here is HasTextFrame, not HasText, so group items with an empty
                    // text frame can still be changed.
                    if (shape.GroupItems[g].HasTextFrame() && shape.GroupItems[g].TextFrame.TextRange.Font.Name != chosenFont)
                    {
                        shape.GroupItems[g].TextFrame.TextRange.Font.Name = chosenFont;
                        shapeChanged++;
                    }
                }
            }
        }

        /// <summary>
        /// shapeChanged counts individual font edits, not shapes. One chart can add one each for
        /// tick labels, axis titles, every data label, the chart title and the legend.
        /// </summary>
        private static void OneFontInCharts(string chosenFont, ref int shapeChanged, PowerPoint.Shape shape)
        {
            if (shape.IsChart())
            {
                // Primary axes are walked only when the chart reports a category axis, and the
                // Axes collection is re-queried on each pass.
                if (shape.Chart.HasAxis[PowerPoint.XlAxisType.xlCategory])
                {
                    int axe = 1;
                    while (shape.Chart.Axes(Type.Missing, PowerPoint.XlAxisGroup.xlPrimary).Count >= axe)
                    {
                        var axes = shape.Chart.Axes(Type.Missing, PowerPoint.XlAxisGroup.xlPrimary)[axe];

                        if (axes.TickLabels.Font.Name != chosenFont)
                        {
                            axes.TickLabels.Font.Name = chosenFont;
                            shapeChanged++;
                        }

                        if (axes.HasTitle)
                        {
                            if (axes.AxisTitle.Font.Name != chosenFont)
                            {
                                axes.AxisTitle.Font.Name = chosenFont;
                                shapeChanged++;
                            }
                        }

                        axe++;
                    }
                }

                for (int i = 1; i <= shape.Chart.SeriesCollection().Count; i++)
                {
                    if (shape.Chart.SeriesCollection(i).HasDataLabels)
                    {
                        // Only the series-wide label font is compared. If it differs, every point
                        // label is rewritten and counted, so a series with 5 labels adds 5.
                        if (shape.Chart.SeriesCollection(i).DataLabels().Font.Name != chosenFont)
                        {
                            int p = 1;
                            while (p <= shape.Chart.SeriesCollection(i).DataLabels().Count)
                            {
                                shape.Chart.SeriesCollection(i).DataLabels(p).Font.Name = chosenFont;
                                shapeChanged++;
                                p++;
                            }
                        }
                    }
                }

                if (shape.Chart.HasTitle)
                {
                    // The cast lets the dynamic font name be compared as a string.
                    if ((string)shape.Chart.ChartTitle.Font.Name != chosenFont)
                    {
                        shape.Chart.ChartTitle.Font.Name = chosenFont;
                        shapeChanged++;
                    }
                }

                if (shape.Chart.HasLegend)
                {
                    if ((string)shape.Chart.Legend.Font.Name != chosenFont)
                    {
                        shape.Chart.Legend.Font.Name = chosenFont;
                        shapeChanged++;
                    }
                }
            }
        }

        /// <summary>
        /// Visits all rows by columns cells. Only cells with a text frame are counted, and only
        /// those whose font differs are changed.
        /// </summary>
        private static void OneFontInTables(string chosenFont, ref int shapeChanged, ref int shapeCount, PowerPoint.Shape shape)
        {
            if (shape.IsTable())
            {
                for (int r = 1; r <= shape.Table.Rows.Count; r++)
                {
                    for (int c = 1; c <= shape.Table.Columns.Count; c++)
                    {
                        if (shape.Table.Cell(r, c).Shape.HasTextFrame())
                        {
                            shapeCount++;

                            if (shape.Table.Cell(r, c).Shape.TextFrame.TextRange.Font.Name != chosenFont)
                            {
                                shape.Table.Cell(r, c).Shape.TextFrame.TextRange.Font.Name = chosenFont;
                                shapeChanged++;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every node is rewritten and counted without comparing its current font, so any SmartArt
        /// on any slide makes shapeChanged greater than zero.
        /// </summary>
        private void OneFontInSmartArt(string chosenFont, ref int shapeChanged, ref int shapeCount, PowerPoint.Shape shape)
        {
            if (shape.IsSmartArt())
            {
                for (int l = 1; l <= shape.SmartArt.AllNodes.Count; l++)
                {
                    shape.SmartArt.AllNodes[l].TextFrame2.TextRange.Font.Name = chosenFont;
                    shapeChanged++;
                    shapeCount++;
                }
            }
        }
        
        /// <summary>
        /// The success message appears only when at least one font edit was made; otherwise the
        /// user is told a single font is already used. The slide count is read again from the
        /// active presentation.
        /// </summary>
        private static void Notify(int shapeCount, int shapeChanged, string chosenFont)
        {
            NotificationManager.AddNotification(shapeChanged > 0 ?
                 new Notification(
                     $"All texts have been converted to: {chosenFont}{Environment.NewLine}Slides searched : {ThisAddIn.application.ActivePresentation.Slides.Count}{Environment.NewLine}Shapes searched : {shapeCount}{Environment.NewLine}Shapes changed : {shapeChanged}",
                     "One Font",
                     ZaltaVan.Model.Enums.NotificationType.Success) :
                 new Notification(
                     "There is already one unique font in this presentation.",
                     "One Font",
                     ZaltaVan.Model.Enums.NotificationType.None));
        }
        
        /// <summary>
        /// Counts font objects per name across all slides, where each object is one text shape,
        /// group item, table cell, SmartArt node or chart. For example, three Arial entries and one
        /// Calibri entry give "Arial: 3 shapes;" and "Calibri: 1 shapes;" on separate lines.
        /// </summary>
        private static string GenerateMessage(List<List<object>> slidesFont)
        {
            string result = "Here are the fonts used in each slide of this presentation :" + Environment.NewLine + Environment.NewLine;
            string summary = string.Empty;
            
            Dictionary<string, int> occurences = new Dictionary<string, int>();
            
            foreach (var slide in slidesFont)
            {
                if (slide.Count > 0)
                {
                    foreach (dynamic f in slide)
                    {
                        // Entries without a name are left out of the counts, so an input with no
                        // named fonts yields only the header line.
                        if (f.Name != null)
                        {
                            int t = 0;
                            if (occurences.TryGetValue(f.Name, out t))
                            {
                                occurences[f.Name] += 1;
                            }
                            else
                            {
                                occurences.Add(f.Name, 1);
                            }
                        }
                    }
                }
            }

            foreach (var occurrence in occurences.Keys)
            {
                // Summary lines follow the enumeration order of the dictionary keys.
                summary += $"{occurrence}: {occurences[occurrence]} shapes;{Environment.NewLine}";
            }

            return $"{result}{summary}";

        }

        /// <summary>
        /// Returns one list per slide, but slides with no fonts are dropped, so an outer index is
        /// not a slide number.
        /// </summary>
        private static List<List<object>> GetFontsUsed()
        {
            List<List<object>> result = new List<List<object>>();

            for (int i = 1; i <= ThisAddIn.application.ActivePresentation.Slides.Count; i++)
            {
                PowerPoint.Slide slide = ThisAddIn.application.ActivePresentation.Slides[i];

                List<object> slideFonts = new List<object>();

                for (int j = 1; j <= slide.Shapes.Count; j++)
                {
                    PowerPoint.Shape shape = slide.Shapes[j];

                    // Each shape passes through all five collectors, so the same shape can
                    // contribute to more than one of them.
                    GetFontsInRegularShape(slideFonts, shape);
                    
                    GetFontsInGroups(slideFonts, shape);

                    GetFontsInCharts(slideFonts, shape);

                    GetFontsInTables(slideFonts, shape);

                    GetFontsInSmartArt(slideFonts, shape);
                }

                if (slideFonts.Count > 0) { result.Add(slideFonts); }
            }

            return result;
        }

        private static void GetFontsInRegularShape(List<object> shapeFonts, PowerPoint.Shape shape)
        {
            if (shape.HasText())
            {
                // Unlike the OneFontInRegularShape handler, this collector has no length check;
                // any shape whose text check passes adds its font.
                shapeFonts.Add(shape.TextFrame.TextRange.Font);
            }
        }

        private static void GetFontsInGroups(List<object> shapeFonts, PowerPoint.Shape shape)
        {
            // Groups are detected here by comparing the shape type directly rather than through
            // the IsGroup check the change handlers use.
            if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoGroup)
            {
                for (int g = 1; g <= shape.GroupItems.Count; g++)
                {
                    if (shape.GroupItems[g].HasText())
                    {
                        shapeFonts.Add(shape.GroupItems[g].TextFrame.TextRange.Font);
                    }
                }
            }
        }
        private static void GetFontsInCharts(List<object> shapeFonts, PowerPoint.Shape shape)
        {
            if (shape.HasChart == Microsoft.Office.Core.MsoTriState.msoTrue)
            {
                // Adds a single chart-wide font taken from the chart area's TextFrame2. This is an
                // Office-core font object, which is why the lists are typed as object and read as
                // dynamic.
                shapeFonts.Add(shape.Chart.ChartArea.Format.TextFrame2.TextRange.Font);
            }
        }

        private static void GetFontsInTables(List<object> shapeFonts, PowerPoint.Shape shape)
        {
            if (shape.HasTable == Microsoft.Office.Core.MsoTriState.msoTrue)
            {
                for (int r = 1; r <= shape.Table.Rows.Count; r++)
                {
                    for (int c = 1; c <= shape.Table.Columns.Count; c++)
                    {
                        // Cells without a text frame add nothing; each remaining cell adds its own
                        // font object.
                        if (shape.Table.Cell(r, c).Shape.HasTextFrame())
                        {
                            shapeFonts.Add(shape.Table.Cell(r, c).Shape.TextFrame.TextRange.Font);
                        }
                    }
                }
            }
        }

        private static void GetFontsInSmartArt(List<object> shapeFonts, PowerPoint.Shape shape)
        {
            if (shape.HasSmartArt == Microsoft.Office.Core.MsoTriState.msoTrue)
            {
                for (int l = 1; l <= shape.SmartArt.AllNodes.Count; l++)
                {
                    // Every node adds its font, whether or not it has text, matching how
                    // OneFontInSmartArt treats every node.
                    Microsoft.Office.Core.SmartArtNode node = shape.SmartArt.AllNodes[l];
                    shapeFonts.Add(node.TextFrame2.TextRange.Font);
                }
            }
        }
    }
}
