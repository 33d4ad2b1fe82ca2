using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Interfaces.Services;

namespace ZaltaVan.Model.Ppt
{
    /// <summary>
    ///     Wrapper around PowerPoint Tags.
    /// </summary>
    public class PptTags
    {
        private readonly Tags _tags;
        private readonly IOfficeUndoService _officeUndoService;

        /// <summary>
        /// Every mutation first records an undo state, so each edit can be undone separately.
        /// </summary>
        public PptTags(Tags tags, IOfficeUndoService officeUndoService)
        {
            _tags = tags;
            _officeUndoService = officeUndoService;
        }

        #region Public Methods and Operators

        /// <summary>
        /// Reads do not touch the undo service.
        /// </summary>
        public string this[string index] => _tags[index];

        public void Add(string name, string value)
        {
            // The state is saved before the change so that undo restores the previous tag.
            _officeUndoService.SaveState();
            _tags.Add(name, value);
        }

        #endregion
    }
}
