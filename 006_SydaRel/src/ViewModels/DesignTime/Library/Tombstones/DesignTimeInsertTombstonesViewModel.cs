using SydaRel.Model.Helpers;
using SydaRel.ViewModels.Library.Tombstones;

namespace SydaRel.ViewModels.DesignTime.Library.Tombstones
{
    /// <summary>
    /// Designer instance whose helper and second argument are null.
    /// </summary>
    class DesignTimeInsertTombstonesViewModel : InsertTombstonesViewModel
    {
        public DesignTimeInsertTombstonesViewModel()
            : base(new TombstonesHelper(null), null)
        {
        }
    }
}
