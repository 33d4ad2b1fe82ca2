/*
 * Wraps a PowerPoint TextRange so that every write first calls SaveState on the undo service,
 * while reads go straight to the range. Characters and Paragraphs return new wrappers over
 * sub-ranges that share the same undo service, so edits made through them are saved the same way.
 * SetBulletFormat copies a bullet description onto the range's paragraphs as one saved step.
 */
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Interfaces.Services;
using Microsoft.Office.Core;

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
        /// Replacing the text saves one undo state for the whole assignment.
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

        /// <summary>
        /// Characters counted from 1, as Office counts them.
        /// </summary>
        public PptTextRange Characters(int start, int length) => new PptTextRange(_textRange.Characters(start, length), _undoService);

        /// <summary>
        /// Bold, italic and underline are tri-state; msoTriStateMixed can come back when the range
        /// spans differently formatted text.
        /// </summary>
        public MsoTriState FontBold
        {
            get => _textRange.Font.Bold;
            set
            {
                _undoService.SaveState();
                _textRange.Font.Bold = value;
            }
        }

        public MsoTriState FontItalic
        {
            get => _textRange.Font.Italic;
            set
            {
                _undoService.SaveState();
                _textRange.Font.Italic = value;
            }
        }

        public MsoTriState FontUnderline
        {
            get => _textRange.Font.Underline;
            set
            {
                _undoService.SaveState();
                _textRange.Font.Underline = value;
            }
        }

        /// <summary>
        /// Reading converts the font's Win32 RGB integer through PuColor.CreateFromWin32. Writing
        /// saves state first, then goes through the SetColor extension.
        /// </summary>
        public PuColor FontColor
        {
            get => PuColor.CreateFromWin32(_textRange.Font.Color.RGB);
            set
            {
                _undoService.SaveState();
                _textRange.Font.Color.SetColor(value);
            }
        }

        /// <summary>
        /// Paragraphs counted from 1, as Office counts them.
        /// </summary>
        public PptTextRange Paragraphs(int start, int length) => new PptTextRange(_textRange.Paragraphs(start, length), _undoService);

        public int IndentLevel
        {
            get => _textRange.IndentLevel;
            set
            {
                _undoService.SaveState();
                _textRange.IndentLevel = value;
            }
        }

        /// <summary>
        /// Gives the paragraphs the bullet of another text: its type, character and font, size and colour
        /// (or the text's colour); without one, the paragraphs keep their own bullet.
        /// </summary>
        public void SetBulletFormat(PptBulletFormat bulletFormat)
        {
            // A null format returns before SaveState, so nothing is recorded for undo.
            if (bulletFormat == null) return;
            _undoService.SaveState();
            var bullet = _textRange.ParagraphFormat.Bullet;
            bullet.Type = bulletFormat.Type;
            // Character and font name are copied only for unnumbered bullets. For other types the
            // range keeps its current bullet character and font name.
            if (bulletFormat.Type == PpBulletType.ppBulletUnnumbered)
            {
                bullet.Character = bulletFormat.Character;
                bullet.Font.Name = bulletFormat.FontName;
            }

            // Relative size and the use-text-colour flag are copied for every bullet type.
            bullet.RelativeSize = bulletFormat.RelativeSize;
            bullet.UseTextColor = bulletFormat.UseTextColor;
            // An explicit colour is written only when the bullet does not follow the text colour
            // and CanGetFontColorRgb allows FontColor to be read. Otherwise the bullet colour is
            // left as it was.
            if (bulletFormat.UseTextColor != MsoTriState.msoTrue && bulletFormat.CanGetFontColorRgb())
            {
                bullet.Font.Color.RGB = bulletFormat.FontColor.Rgb;
            }
        }
    }
}
