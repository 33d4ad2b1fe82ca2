/*
 * Fills MergedRanges with fifteen sample PuRange values so the merged-cells list has entries to
 * show.
 */
using System.Windows;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.DesignTime;
using ZalbeVik.ViewModels.Move;
using ZalbeVik.Model;
using ZalbeVik.Model.UserSettings;

namespace ZalbeVik.ViewModels.DesignTime
{
    class DesignTimeMergedCellsManagerViewModel : MergedCellsManagerViewModel
    {
        public DesignTimeMergedCellsManagerViewModel()
        {
            // Rows 1 to 5 each get three blocks three columns wide, A:C, E:G and I:K, with columns
            // D and H left between them, giving 5 × 3 = 15 entries.
            var designDataNumberOfAppliedStyles = new List<PuRange>
            {
                new PuRange("$A$1:$C$1"),
                new PuRange("$E$1:$G$1"),
                new PuRange("$I$1:$K$1"),

                new PuRange("$A$2:$C$2"),
                new PuRange("$E$2:$G$2"),
                new PuRange("$I$2:$K$2"),

                new PuRange("$A$3:$C$3"),
                new PuRange("$E$3:$G$3"),
                new PuRange("$I$3:$K$3"),

                new PuRange("$A$4:$C$4"),
                new PuRange("$E$4:$G$4"),
                new PuRange("$I$4:$K$4"),

                new PuRange("$A$5:$C$5"),
                new PuRange("$E$5:$G$5"),
                new PuRange("$I$5:$K$5"),
            };

            // The collection copies the list's items when it is built, so later changes to the
            // list would not reach MergedRanges.
            MergedRanges = new ObservableCollection<PuRange>(designDataNumberOfAppliedStyles);
        }
    }
}
