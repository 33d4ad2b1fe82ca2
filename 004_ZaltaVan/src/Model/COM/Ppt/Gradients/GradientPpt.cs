using PuOfficeComWrapper.Ppt;
using Microsoft.Office.Core;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;

namespace ZaltaVan.Model.COM.Ppt.Gradients
{
    /// <summary>
    /// A gradient read from one fill (a shape's fill or its text's fill), that can be put on
    /// another shape's matching fill: same style, variant and stops (colour, position,
    /// transparency). Office numbers the stops from 1.
    /// </summary>
    public abstract class GradientPpt
    {
        private readonly dynamic _fill;
        private readonly IOfficeUndoService _undoService;

        protected GradientPpt(object fill, IOfficeUndoService undoService)
        {
            _fill = fill;
            _undoService = undoService;
        }

        public GradientStops GradientStops => _fill.GradientStops;

        /// <summary>
        /// The fill of the given shape this kind of gradient goes on.
        /// </summary>
        protected abstract object GetTargetFill(PptShape shape);

        /// <summary>
        /// Puts this gradient on the shape; false when the shape's fill already had it, so
        /// nothing changed.
        /// </summary>
        public bool ApplyToShape(PptShape shape)
        {
            dynamic target = GetTargetFill(shape);
            GradientStops source = GradientStops;

            if (HasSameGradient(target, source))
            {
                return false;
            }

            _undoService.SaveState();
            target.TwoColorGradient(_fill.GradientStyle, _fill.GradientVariant);

            GradientStops destination = target.GradientStops;
            while (destination.Count < source.Count)
            {
                GradientStop stop = source[destination.Count + 1];
                destination.Insert(stop.Color.RGB, stop.Position, stop.Transparency);
            }

            while (destination.Count > source.Count)
            {
                destination.Delete(destination.Count);
            }

            for (int i = 1; i <= source.Count; i++)
            {
                destination[i].Color.RGB = source[i].Color.RGB;
                destination[i].Position = source[i].Position;
                destination[i].Transparency = source[i].Transparency;
            }

            return true;
        }

        private bool HasSameGradient(dynamic target, GradientStops source)
        {
            if ((MsoFillType)target.Type != MsoFillType.msoFillGradient
                || (MsoGradientStyle)target.GradientStyle != (MsoGradientStyle)_fill.GradientStyle
                || (int)target.GradientVariant != (int)_fill.GradientVariant)
            {
                return false;
            }

            GradientStops stops = target.GradientStops;
            if (stops.Count != source.Count)
            {
                return false;
            }

            for (int i = 1; i <= source.Count; i++)
            {
                if (stops[i].Color.RGB != source[i].Color.RGB
                    || stops[i].Position != source[i].Position
                    || stops[i].Transparency != source[i].Transparency)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
