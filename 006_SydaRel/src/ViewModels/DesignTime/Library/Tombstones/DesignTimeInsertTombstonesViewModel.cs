using SydaRel.Model.Library.Tombstones;
using SydaRel.ViewModels.Library.Tombstones;

namespace SydaRel.ViewModels.DesignTime.Library.Tombstones
{
    /// <summary>
    /// Designer instance on a tombstones service whose parts, like the other arguments, are null.
    /// </summary>
    class DesignTimeInsertTombstonesViewModel : InsertTombstonesViewModel
    {
        public DesignTimeInsertTombstonesViewModel()
            : base(new TombstonesService(null, null, null, null, null, null, null, null), null, null, null, null)
        {
        }
    }
}
