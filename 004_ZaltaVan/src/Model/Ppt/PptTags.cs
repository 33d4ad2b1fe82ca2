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

        /// <summary>
        /// An unset tag reads as an empty string, so a missing or empty tag is absent: value is then
        /// defaultValue.
        /// </summary>
        public bool TryGetValue(string name, out string value, string defaultValue = "")
        {
            var tagValue = _tags[name];
            if (string.IsNullOrEmpty(tagValue))
            {
                value = defaultValue;
                return false;
            }

            value = tagValue;
            return true;
        }

        public void Delete(string name)
        {
            _officeUndoService.SaveState();
            _tags.Delete(name);
        }

        #endregion
    }
}
