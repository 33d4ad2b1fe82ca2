using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Interfaces.Services;

namespace ZaltaVan.Model.Ppt
{
    /// <summary>
    ///     Wrapper around PowerPoint.TextRange.
    /// </summary>
    public class PptTextRange
    {
        #region Fields

        private readonly IOfficeUndoService _undoService;

        private readonly TextRange _textRange;

        #endregion

        #region Constructors and Destructors

        public PptTextRange(TextRange textRange, IOfficeUndoService undoService)
        {
            _textRange = textRange;
            _undoService = undoService;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Getting the text is a plain read. Setting it saves an undo state first, so one
        /// assignment becomes one undoable step.
        /// </summary>
        public string Text
        {
            get
            {
                return _textRange.Text;
            }
            set
            {
                _undoService.SaveState();
                _textRange.Text = value;
            }
        }

        /// <summary>
        /// The reading direction of the range's paragraphs; setting it saves an undo state first.
        /// </summary>
        public PpDirection TextDirection
        {
            get => _textRange.ParagraphFormat.TextDirection;
            set
            {
                _undoService.SaveState();
                _textRange.ParagraphFormat.TextDirection = value;
            }
        }

        #endregion
    }
}
