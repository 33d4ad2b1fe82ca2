/*
 * Holds the Excel add-in's shared constants and exposes one lazily created instance. That instance
 * reads the live Excel application, active sheet and color helper from OfficeGlobals on every
 * access. Nothing but the instance is cached, so each property reflects the Office state at the
 * moment it is read.
 */
using Microsoft.Office.Interop.Excel;

using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Office;

using ZalbeVik.Model.Interfaces;

namespace ZalbeVik.Model.Helpers
{
    internal class ConstantsExcel : IConstantsExcel
    {
        #region Members

        private static readonly object Lock = new object();

        #endregion Members

        #region Const & Statics

        /// <summary>
        /// volatile keeps the unlocked first null check in Instance from reading a partly published
        /// object.
        /// </summary>
        private static volatile IConstantsExcel _instance;

        internal const string UDF = "DravaBex.xll";

        internal const string UDF_INTELLISENSE = "DravaBex_IntelliSense.xll";

        internal const string UDF_64 = "DravaBex64.xll";

        internal const string UDF_INTELLISENSE_64 = "DravaBex_IntelliSense64.xll";

        public const string ADVANCED_FUNCTIONS_URL = "https://support.example/articles/advanced-functions";

        public const int TEMPORARY_ROW_INDEX = 1;

        public const int TEMPORARY_COLUMN_INDEX = 11229;

        /// <summary>
        /// nameof makes the value equal to the constant's own name text.
        /// </summary>
        public const string ZALBEVIK_IS_DEFAULT_THEME_TAG = nameof(ZALBEVIK_IS_DEFAULT_THEME_TAG);
        public const string POWER_USER_CONTEXTUAL_CONTEXTUAL_SHAPES_CHART_TAG = "POWER_USER_CONTEXTUAL_SHAPES_TAG_CHART";

        private ConstantsExcel()
        {
           
        }

        public static IConstantsExcel Instance
        {
            get
            {
                // The outer check skips the lock once the instance exists. The inner check stops
                // two threads that both passed the outer check from each creating an instance.
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new ConstantsExcel();
                        }
                    }
                }

                return _instance;
            }
        }

       
        #endregion Const & Statics

        #region Properties
        

     
        public ZaltaVan.Model.Interfaces.IApplicationExcel Application
        {
            get
            {
                var poa = OfficeGlobals.Instance.PuOfficeApplication as ApplicationExcel;
                // Yields null when the Office application is not an ApplicationExcel, and
                // ActiveSheet then returns null through its null-conditional chain.
                return  poa?.Application_Excel;
                
            }
        }

        public Worksheet ActiveSheet
        {
            get
            {
                return Application?.ActiveWorkbook?.ActiveSheet;
            }
        }


        /// <summary>
        /// The direct cast throws InvalidCastException if the shared color helper is of another
        /// type.
        /// </summary>
        public OfficeColorHelperExcel ColorHelper => (OfficeColorHelperExcel)OfficeGlobals.Instance.ColorHelper;

        #endregion
    }
}
