/*
 * Wraps a slide's Office Shapes collection so callers get PptShape and PptShapeRange wrappers
 * instead of raw interop objects, each built with this collection's undo service. Reads such as
 * Count, the indexer, Title, Placeholders and Range pass straight through to Office. The add and
 * paste methods call SaveState before they change anything. Enumeration walks the 1-based indexes,
 * and TryPaste runs Paste inside a retry loop.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Interfaces.Services;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// The shapes of a slide (IPptSlide.Shapes), handed out as PptShape; the indexer is 1-based as
    /// Office's is, and every addition saves an undo state first.
    /// </summary>
    public class PptShapes : IPptShapeCollection
    {
        private readonly Shapes _shapes;
        private readonly IOfficeUndoService _undoService;

        public PptShapes(Shapes shapes, IOfficeUndoService undoService)
        {
            _shapes = shapes;
            _undoService = undoService;
        }

        public Shapes InteropShapes => _shapes;

        public int Count => _shapes.Count;

        /// <summary>
        /// Each read builds a new wrapper, so two reads of the same index give two distinct
        /// PptShape objects over one Office shape.
        /// </summary>
        public PptShape this[int index] => new PptShape(_shapes[index], _undoService);

        public MsoTriState HasTitle => _shapes.HasTitle;

        public PptShape Title => new PptShape(_shapes.Title, _undoService);

        /// <summary>
        /// The Cast and Select run lazily, so the placeholders are wrapped only when enumerated,
        /// and again on each enumeration.
        /// </summary>
        public IEnumerable<PptShape> Placeholders => _shapes.Placeholders.Cast<Shape>().Select(shape => new PptShape(shape, _undoService));

        public PptShape AddShape(MsoAutoShapeType type, float left, float top, float width, float height)
        {
            // SaveState comes before the Office call, so the saved state is the slide as it was
            // before this shape was added.
            _undoService.SaveState();
            return new PptShape(_shapes.AddShape(type, left, top, width, height), _undoService);
        }

        public PptShape AddLine(float beginX, float beginY, float endX, float endY)
        {
            _undoService.SaveState();
            return new PptShape(_shapes.AddLine(beginX, beginY, endX, endY), _undoService);
        }

        public PptShape AddTextbox(MsoTextOrientation orientation, float left, float top, float width, float height)
        {
            _undoService.SaveState();
            return new PptShape(_shapes.AddTextbox(orientation, left, top, width, height), _undoService);
        }

        /// <summary>
        /// A width or height of -1 keeps the picture's own size, as in PowerPoint.
        /// </summary>
        public PptShape AddPicture(string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument, float left, float top, float width = -1, float height = -1)
        {
            _undoService.SaveState();
            return new PptShape(_shapes.AddPicture(fileName, linkToFile, saveWithDocument, left, top, width, height), _undoService);
        }

        /// <summary>
        /// The shapes named (or numbered, 1-based) in index, as one range.
        /// </summary>
        public PptShapeRange Range(object index) => new PptShapeRange(_shapes.Range(index), _undoService);

        public PptShapeRange Paste()
        {
            _undoService.SaveState();
            return new PptShapeRange(_shapes.Paste(), _undoService);
        }

        public IEnumerator<PptShape> GetEnumerator()
        {
            // The loop starts at 1 because Office's indexer is 1-based. Count is read from Office
            // again on each pass.
            for (var index = 1; index <= _shapes.Count; index++)
            {
                yield return this[index];
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    
        /// <summary>
        /// Pastes, trying again while the clipboard is busy: up to retries more times,
        /// waitMilliseconds apart.
        /// </summary>
        public PptShapeRange TryPaste(int waitMilliseconds = 100, int retries = 5)
        {
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    // Each attempt goes through Paste, so SaveState runs once per attempt. Only a
                    // COMException is retried; any other exception leaves at once.
                    return Paste();
                }
                catch (System.Runtime.InteropServices.COMException) when (attempt < retries)
                {
                    // With retries = 5, attempts 0 to 4 are caught and each waits. The exception
                    // from attempt 5 escapes, which makes at most six pastes and five waits.
                    System.Threading.Thread.Sleep(waitMilliseconds);
                }
            }
        }
    
        public PptShape AddPlaceholder(PpPlaceholderType type, float left = -1, float top = -1, float width = -1, float height = -1)
        {
            _undoService.SaveState();
            return new PptShape(_shapes.AddPlaceholder(type, left, top, width, height), _undoService);
        }
    }
}
