/*
 * Wraps a late-bound Word shape object behind IOfficeShape, reading and writing its properties
 * through dynamic COM calls. Name and visibility are read once in the constructor and cached.
 * Sub-objects such as the text frames, line, fill, 3D and shadow formats are fetched on first use
 * and reused afterwards. Setters ask the undo service to save state before they write to the
 * underlying shape.
 */
using Microsoft.Office.Core;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Services;
using System;
using System.Collections.Generic;
using PuOfficeComWrapper.Office;

namespace CalreNix.Model.COM
{
    public partial class WordShapeDynamic : IOfficeShape
    {
        private readonly IOfficeUndoService _undoService;
        private readonly dynamic _shape;
        private dynamic _textFrame;
        private dynamic _textFrame2;
        private dynamic _lineFormat;
        private dynamic _fillFormat;
        private dynamic _textRange2;
        private dynamic _textRange2Characters;
        private dynamic _threeDFormat;
        private dynamic _shadowFormat;
        private dynamic _textRange;
        private string _name;
        private List<IOfficeShape> _groupItemsOffice;
        private MsoTriState _visible;

        private WordAdjustments _wordAdjustments;

        /// <summary>
        /// Works like the two-argument constructor, except that the undo service is always
        /// UndoService.NoUndo.
        /// </summary>
        public WordShapeDynamic(dynamic shape)
        {
            _shape = shape;
            _name = shape.Name;
            // The shape reports Visible as an int, which is converted once here; later changes
            // made to the shape outside this wrapper do not update _visible.
            _visible = WordMsoTriStateHelper.IntToMsoTriState(shape.Visible);
            _undoService = UndoService.NoUndo;
        }

        public WordShapeDynamic(dynamic shape, IOfficeUndoService undoService)
        {
            _shape = shape;
            _name = shape.Name;
            _visible = WordMsoTriStateHelper.IntToMsoTriState(shape.Visible);
            _undoService = undoService;
        }

        public dynamic Shape
        {
            get
            {
                return _shape;
            }
        }

        private dynamic GetTextFrame()
        {
            // The COM property is read only on the first call and the result is kept; if it comes
            // back null, the next call reads it again.
            return _textFrame ?? (_textFrame = _shape.TextFrame);
        }

        private dynamic GetTextRange()
        {
            // Built on the cached text frame, so the range stays tied to the first frame fetched.
            return _textRange ?? (_textRange = GetTextFrame().TextRange);
        }

        private dynamic GetTextFrame2()
        {
            return _textFrame2 ?? (_textFrame2 = _shape.TextFrame2);
        }

        private dynamic GetLineFormat()
        {
            return _lineFormat ?? (_lineFormat = _shape.Line);
        }

        private dynamic GetFillFormat()
        {
            return _fillFormat ?? (_fillFormat = _shape.Fill);
        }

        private dynamic GetTextRange2()
        {
            return _textRange2 ?? (_textRange2 = GetTextFrame2().TextRange);
        }

        private dynamic GetTextRange2Characters()
        {
            // Chains TextFrame2, then TextRange, then Characters, caching each level so repeated
            // calls make no further COM round trips.
            return _textRange2Characters ?? (_textRange2Characters = GetTextRange2().Characters);
        }

        private dynamic GetThreeDFormat()
        {
            return _threeDFormat ?? (_threeDFormat = _shape.ThreeD);
        }

        private dynamic GetShadowFormat()
        {
            return _shadowFormat ?? (_shadowFormat = _shape.Shadow);
        }

        public string Name
        {
            get
            {
                return _name;
            } 
            set
            {
                // Equal names are skipped, so no undo state is saved and no COM write happens; the
                // comparison is ordinal string equality.
                if (value != _name)
                {
                    _undoService.SaveState();
                    _shape.Name = value;
                    _name = value;
                }
            }
        }

        public string NameToLower
        {
            get
            {
                // Lowercases using the current culture, so the result can differ between locales.
                return Name.ToLower();
            }
        }

        public int Id
        {
            get
            {
                return _shape.ID;
            }
        }

        public float Left
        {
            get
            {
                return _shape.Left;
            }
            set
            {
                // Unlike Name, Left saves undo state even when the new value equals the current
                // one.
                _undoService.SaveState();
                _shape.Left = value;
            }
        }

        public float LeftOffice
        {
            get
            {
                // Reads the same live COM property as the Left getter; nothing is cached.
                return _shape.Left;
            }
        }
    }
}
