/*
 * Header view model for sorting that holds the option list with "All" put first; the caller's list
 * is changed in place and kept as Data.
 */
using System.Collections.Generic;

namespace SydaRel.ViewModels.Library.Tombstones
{
    public class SortHeaderViewModel : HeaderViewModel
    {
        private List<string> _data;
        public List<string> Data
        {
            get => _data;
            set
            {
                SetProperty(() => Data, ref _data, value);
            }
        }

        public SortHeaderViewModel(SydaRel.Model.Library.Tombstones.Header header, List<string> data) : base(header)
        {
            data.Insert(0, "All");
            _data = data;
        }
    }
}
