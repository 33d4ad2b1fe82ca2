using Microsoft.Office.Core;
using ZaltaVan.Model.Interfaces.Services;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// Wraps a shape's fill (PowerPoint's FillFormat) or its text's fill (Office's FillFormat),
    /// which have the same gradient members; changes record an undo state first.
    /// </summary>
    public class PptFillFormat : IFillFormat
    {
        private readonly dynamic _fill;
        private readonly IOfficeUndoService _undoService;

        public PptFillFormat(object fill, IOfficeUndoService undoService)
        {
            _fill = fill;
            _undoService = undoService;
        }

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

        public IGradientStops GradientStops => new PptGradientStops((GradientStops)_fill.GradientStops, _undoService);

        public void OneColorGradient(MsoGradientStyle style, int variant, float degree)
        {
            _undoService.SaveState();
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
    }
}
