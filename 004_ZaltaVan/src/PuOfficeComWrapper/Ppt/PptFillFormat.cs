/*
 * Lets one class drive both PowerPoint's and Office's FillFormat by holding the fill as dynamic.
 * Every member call is therefore bound at run time, and a member the object lacks fails only when
 * it is called. The read-only gradient properties cast the late-bound result to the interface's
 * type. Every setter and method calls SaveState on the undo service before touching the fill, so
 * each change can be undone. A change that throws has still saved a state.
 */
using Microsoft.Office.Core;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces.Services;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// Wraps a shape's fill (PowerPoint's FillFormat) or its text's fill (Office's FillFormat),
    /// which have the same gradient members; changes record an undo state first.
    /// </summary>
    public class PptFillFormat : IFillFormat
    {
        /// <summary>
        /// Typed dynamic so that one field serves both FillFormat types. The constructor takes any
        /// object and does no type check.
        /// </summary>
        private readonly dynamic _fill;
        private readonly IOfficeUndoService _undoService;

        public PptFillFormat(object fill, IOfficeUndoService undoService)
        {
            _fill = fill;
            _undoService = undoService;
        }

        /// <summary>
        /// The explicit casts turn the late-bound result into the declared type; a result that
        /// cannot be converted throws at run time.
        /// </summary>
        public MsoGradientStyle GradientStyle => (MsoGradientStyle)_fill.GradientStyle;

        public MsoGradientColorType GradientColorType => (MsoGradientColorType)_fill.GradientColorType;

        public int GradientVariant => (int)_fill.GradientVariant;

        public float GradientDegree => (float)_fill.GradientDegree;

        public MsoPresetGradientType PresetGradientType => (MsoPresetGradientType)_fill.PresetGradientType;

        public float GradientAngle
        {
            get => (float)_fill.GradientAngle;
            set
            {
                _undoService.SaveState();
                _fill.GradientAngle = value;
            }
        }

        public MsoTriState RotateWithObject
        {
            get => (MsoTriState)_fill.RotateWithObject;
            set
            {
                _undoService.SaveState();
                _fill.RotateWithObject = value;
            }
        }

        /// <summary>
        /// Cast to Office's GradientStops, the type that PptGradientStops wraps. The wrapper shares
        /// this fill's undo service.
        /// </summary>
        public IGradientStops GradientStops => new PptGradientStops((GradientStops)_fill.GradientStops, _undoService);

        public void OneColorGradient(MsoGradientStyle style, int variant, float degree)
        {
            _undoService.SaveState();
            // Turns the fill into a one-colour gradient. The degree passed here is what
            // GradientDegree reads back afterwards.
            _fill.OneColorGradient(style, variant, degree);
        }

        public void TwoColorGradient(MsoGradientStyle style, int variant)
        {
            _undoService.SaveState();
            _fill.TwoColorGradient(style, variant);
        }

        public void PresetGradient(MsoGradientStyle style, int variant, MsoPresetGradientType presetGradientType)
        {
            _undoService.SaveState();
            _fill.PresetGradient(style, variant, presetGradientType);
        }

        public PuColor ForeColor
        {
            // RGB comes back late-bound, so it is cast to int before the PuColor is built.
            get => new PuColor((int)_fill.ForeColor.RGB);
            set
            {
                _undoService.SaveState();
                _fill.ForeColor.RGB = value.Rgb;
            }
        }

        public PuColor BackColor
        {
            get => new PuColor((int)_fill.BackColor.RGB);
            set
            {
                _undoService.SaveState();
                _fill.BackColor.RGB = value.Rgb;
            }
        }

        public float Transparency
        {
            get => (float)_fill.Transparency;
            set
            {
                _undoService.SaveState();
                // Office's fill transparency runs from 0, opaque, to 1, fully clear.
                _fill.Transparency = value;
            }
        }

        public float TextureOffsetX
        {
            get => (float)_fill.TextureOffsetX;
            set
            {
                _undoService.SaveState();
                _fill.TextureOffsetX = value;
            }
        }

        public float TextureOffsetY
        {
            get => (float)_fill.TextureOffsetY;
            set
            {
                _undoService.SaveState();
                _fill.TextureOffsetY = value;
            }
        }

        public float TextureHorizontalScale
        {
            get => (float)_fill.TextureHorizontalScale;
            set
            {
                _undoService.SaveState();
                _fill.TextureHorizontalScale = value;
            }
        }

        public float TextureVerticalScale
        {
            get => (float)_fill.TextureVerticalScale;
            set
            {
                _undoService.SaveState();
                _fill.TextureVerticalScale = value;
            }
        }

        public MsoTextureAlignment TextureAlignment
        {
            get => (MsoTextureAlignment)_fill.TextureAlignment;
            set
            {
                _undoService.SaveState();
                _fill.TextureAlignment = value;
            }
        }

        public void Patterned(MsoPatternType pattern)
        {
            _undoService.SaveState();
            _fill.Patterned(pattern);
        }

        public void Solid()
        {
            _undoService.SaveState();
            _fill.Solid();
        }

        public void UserPicture(string pictureFile)
        {
            _undoService.SaveState();
            // The path goes to Office unchanged, and SaveState has already run whether or not the
            // call succeeds.
            _fill.UserPicture(pictureFile);
        }

        public void UserTextured(string textureFile)
        {
            _undoService.SaveState();
            _fill.UserTextured(textureFile);
        }

        public void InsertGradientStop(PuColor color, float position, float transparency, int index)
        {
            _undoService.SaveState();
            // Calls the COM stops directly, so only the SaveState above is recorded. An index of
            // -1 appends at the end, and the colour is passed as its raw RGB value.
            _fill.GradientStops.Insert(color.Rgb, position, transparency, index);
        }

        public void DeleteGradientStop(int index)
        {
            _undoService.SaveState();
            // The index is 1-based, as Office's stops are.
            _fill.GradientStops.Delete(index);
        }
    }
}
