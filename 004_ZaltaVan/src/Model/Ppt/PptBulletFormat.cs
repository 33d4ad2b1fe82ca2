/*
 * Wraps a PowerPoint bullet format so that every change first records an undo state through the
 * undo service, while reads pass straight through to the underlying bullet.
 */
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model;

namespace ZaltaVan.Model.Ppt
{
    public class PptBulletFormat : IPptBulletFormat
    {
        /// <summary>
        /// Office bullet object that every member reads from and writes to.
        /// </summary>
        private readonly BulletFormat _bullet;
        private readonly IOfficeUndoService _undoService;

        public PptBulletFormat(BulletFormat bulletFormat, IOfficeUndoService undoService)
        {
            _bullet = bulletFormat;
            _undoService = undoService;
        }

        /// <summary>
        /// SaveState runs before the assignment, so the saved state is the one before the change.
        /// </summary>
        public PpBulletType Type { get => _bullet.Type; set { _undoService.SaveState(); _bullet.Type = value; } }
        public int Character { get => _bullet.Character; set { _undoService.SaveState(); _bullet.Character = value; } }
        public string FontName { get => _bullet.Font.Name; set { _undoService.SaveState(); _bullet.Font.Name = value; } }
        public float FontSize { get => _bullet.Font.Size; set { _undoService.SaveState(); _bullet.Font.Size = value; } }
        /// <summary>
        /// Each get builds a new PuColor from the font's RGB value.
        /// </summary>
        public PuColor FontColor { get => new PuColor(_bullet.Font.Color.RGB); set { _undoService.SaveState(); _bullet.Font.Color.SetColor(value); } }
        public bool CanGetFontColorRgb() => _bullet.Font.Color.CanGetRgb();
        public float RelativeSize { get => _bullet.RelativeSize; set { _undoService.SaveState(); _bullet.RelativeSize = value; } }
        /// <summary>
        /// Applying a picture also saves an undo state first, like the setters.
        /// </summary>
        public void Picture(string filePath) { _undoService.SaveState(); _bullet.Picture(filePath); }
        public MsoTriState UseTextColor { get => _bullet.UseTextColor; set { _undoService.SaveState(); _bullet.UseTextColor = value; } }
    }
}
