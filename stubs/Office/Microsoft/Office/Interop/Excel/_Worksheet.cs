// Stand-in for Office's Microsoft.Office.Interop.Excel._Worksheet (Office type library): plain declarations, no COM; called members only.
// Moved here from the project's own embedded copy.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public partial interface _Worksheet
    {
        void Activate();

        void Copy([Optional] object Before,
            [Optional] object After);

        int Index
        {
            get;
        }

        string Name
        {
            get;
            set;
        }

        /// <summary>
        /// The locale argument is inserted at position 1, after Replace.
        /// </summary>
        void Select([Optional] object Replace);

        Shapes Shapes
        {
            get;
        }

        Range Cells
        {
            get;
        }

        dynamic ChartObjects(
            [Optional] object Index);

        Range Columns
        {
            get;
        }

        void Paste([Optional] object Destination,
            [Optional] object Link);

        /// <summary>
        /// Range[Cell1, Cell2]: an indexed property on the COM type; here a property whose indexer
        /// takes Cell1 and the optional Cell2, so a single address string such as "A1:B2" is enough.
        /// </summary>
        RangeProperty Range
        {
            get;
        }

        Range Rows
        {
            get;
        }

        /// <summary>
        /// UsedRange can cover more than the cells holding values, since formatted empty cells also
        /// count.
        /// </summary>
        Range UsedRange
        {
            get;
        }
    }
}
