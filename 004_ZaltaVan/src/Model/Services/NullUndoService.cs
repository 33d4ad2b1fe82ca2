using ZaltaVan.Model.Interfaces.Services;

namespace ZaltaVan.Model.Services
{
    public partial class NullUndoService : IOfficeUndoService
    {
        public NullUndoService()
        {
        }

        /// <summary>
        /// Nothing is recorded, so callers can save state unconditionally.
        /// </summary>
        public void SaveState()
        {
        }
    }
}
