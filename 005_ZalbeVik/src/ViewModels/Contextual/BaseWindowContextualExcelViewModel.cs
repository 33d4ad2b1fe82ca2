using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.ViewModels.Contextual;
using System;
using Microsoft.Office.Interop.Excel;

namespace ZalbeVik.ViewModels.Contextual
{
    /// <summary>
    /// Base for cell tools that act on an Excel range passed in through Initialize.
    /// </summary>
    abstract class BaseWindowContextualExcelViewModel : BaseWindowContextualViewModel
    {
        /// <summary>
        /// The Excel windows pick no colour, so they have no colour provider.
        /// </summary>
        protected BaseWindowContextualExcelViewModel() : base(null)
        {
        }

        public Microsoft.Office.Interop.Excel.Range Range { get; set; }
        public abstract void Initialize(Microsoft.Office.Interop.Excel.Range range);
    }
}
