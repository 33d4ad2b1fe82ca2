/*
 * Rewrites every formula in the cells selected in Excel so that its A1 references become absolute,
 * mixed or relative. The view calls Initialize to capture the selection once. The user picks a
 * ReferenceType from ReferenceTypes, and OkCommand runs ConvertFormulas and then closes the
 * window.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Microsoft.Office.Interop.Excel;
using ZalbeVik.Model.Helpers;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;

namespace ZalbeVik.ViewModels
{
    /// <summary>
    /// Converts the formulas of the selected range to the chosen kind of reference: absolute,
    /// absolute row, absolute column or relative.
    /// </summary>
    internal class ChangeAbsoluteRelativeViewModel : MainViewModel
    {
        private Range _range;
        /// <summary>
        /// Starts at xlAbsolute, the first entry of ReferenceTypes, so the first choice shown is
        /// already selected.
        /// </summary>
        private XlReferenceType _referenceType = XlReferenceType.xlAbsolute;
        private CustomRelayCommand _okCommand;

        public List<XlReferenceType> ReferenceTypes { get; } = new List<XlReferenceType>
        {
            XlReferenceType.xlAbsolute,
            XlReferenceType.xlAbsRowRelColumn,
            XlReferenceType.xlRelRowAbsColumn,
            XlReferenceType.xlRelative
        };

        public XlReferenceType ReferenceType
        {
            get => _referenceType;
            set => SetProperty(nameof(ReferenceType), ref _referenceType, value);
        }

        /// <summary>
        /// Created once, on first read. The conversion finishes before Close runs, and a null Close
        /// leaves the window open.
        /// </summary>
        public ICommand OkCommand => _okCommand ?? (_okCommand = new CustomRelayCommand(() =>
        {
            ConvertFormulas();
            Close?.Invoke();
        }));

        internal void Initialize()
        {
            _range = ConstantsExcel.Instance.Application.Selection as Range;
        }

        /// <summary>
        /// Cells without a formula keep their value.
        /// </summary>
        internal void ConvertFormulas()
        {
            foreach (Range cell in _range.Cells)
            {
                if (cell.HasFormula == true)
                {
                    // Both styles are xlA1, so only the $ markers change. For example, with
                    // xlAbsRowRelColumn, =A1+B2 becomes =A$1+B$2.
                    cell.Formula = ConstantsExcel.Instance.Application.ConvertFormula((string)cell.Formula, XlReferenceStyle.xlA1, XlReferenceStyle.xlA1, ReferenceType);
                }
            }
        }
    }
}
