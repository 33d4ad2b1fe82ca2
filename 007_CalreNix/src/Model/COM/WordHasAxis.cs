/*
 * Holds two helpers for Word charts. WordHasAxis exposes the chart's two-argument HasAxis property
 * through a read-only indexer. WordMsoTriStateHelper turns MsoTriState values into plain ints for
 * JSON and other saved data, and turns them back.
 */
using ZaltaVan.Model.Helpers;
using PuCommon.Model.Helpers;
using System;

namespace CalreNix.Model.COM
{
    /// <summary>
    /// Axis access for a Word chart
    /// </summary>
    public class WordHasAxis
    {
        /// <summary>
        /// Chart
        /// </summary>
        private readonly Microsoft.Office.Interop.Word.Chart _chart;

        /// <summary>
        /// Constructor
        /// </summary>
        public WordHasAxis(Microsoft.Office.Interop.Word.Chart chart)
        {
            _chart = chart;
        }

        /// <summary>
        /// Indexer
        /// </summary>
        public dynamic this[dynamic index1, dynamic index2]
        {
            get
            {
                // Both indexes go to the COM property unchanged and the result comes back as
                // dynamic. With no setter, axes cannot be switched on or off through this class.
                return _chart.HasAxis[index1, index2];
            }
        }
    }

    /// <summary>
    /// A round trip is not exact for every value: msoCTrue is stored as 1, and 1 reads back as
    /// msoTrue.
    /// </summary>
    public static class WordMsoTriStateHelper
    {
        /// <summary>
        /// MsoTriState
        /// </summary>
        private const int TRUE = 1;

        /// <summary>
        /// MsoTriState
        /// </summary>
        private const int FALSE = 0;

        /// <summary>
        /// MsoTriState
        /// </summary>
        private const int TOGGLE = 9999998;

        /// <summary>
        /// MsoTriState
        /// </summary>
        private const int UNDEFINED = 9999999;

        /// <summary>
        /// Convert the MsoTriState to int for Json and other save
        /// </summary>
        public static int MsoTriStateToInt(Microsoft.Office.Core.MsoTriState state)
        {
            // msoFalse maps to 0; msoTrue and msoCTrue both map to 1; msoTriStateToggle maps to
            // 9999998; msoTriStateMixed maps to 9999999.
            switch (state)
            {
                case Microsoft.Office.Core.MsoTriState.msoFalse:
                    return WordMsoTriStateHelper.FALSE;
                case Microsoft.Office.Core.MsoTriState.msoTrue:
                    return WordMsoTriStateHelper.TRUE;
                case Microsoft.Office.Core.MsoTriState.msoCTrue:
                    return WordMsoTriStateHelper.TRUE;
                case Microsoft.Office.Core.MsoTriState.msoTriStateMixed:
                    return WordMsoTriStateHelper.UNDEFINED;
                case Microsoft.Office.Core.MsoTriState.msoTriStateToggle:
                    return WordMsoTriStateHelper.TOGGLE;
                default:
                    // Any other enum value, such as an out-of-range cast, throws here rather than
                    // being saved.
                    throw new ArgumentOutOfRangeException(nameof(state), state, null);
            }
        }

        /// <summary>
        /// Convert int for Json and other save to MsoTriState
        /// </summary>
        public static Microsoft.Office.Core.MsoTriState IntToMsoTriState(int state)
        {
            // The reverse mapping never throws: an int that is not 1, 9999998 or 9999999 becomes
            // msoFalse. For example, 0, 5 and -1 all read back as msoFalse.
            if (state == WordMsoTriStateHelper.TRUE)
            {
                return Microsoft.Office.Core.MsoTriState.msoTrue;
            }
            else
            if (state == WordMsoTriStateHelper.TOGGLE)
            {
                return Microsoft.Office.Core.MsoTriState.msoTriStateToggle;
            }
            else
            if (state == WordMsoTriStateHelper.UNDEFINED)
            {
                return Microsoft.Office.Core.MsoTriState.msoTriStateMixed;
            }
            else
            {
                return Microsoft.Office.Core.MsoTriState.msoFalse;
            }
        }
    }
}
