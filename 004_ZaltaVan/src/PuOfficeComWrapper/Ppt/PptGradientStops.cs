/*
 * Wraps a live gradient's stops, and each single stop, so that every change goes through the undo
 * service first, with each call saving its own state. UpdateGradientStops makes this gradient
 * match any IGradientStops source, either another live fill or stored stops. It resizes first and
 * then copies each stop's values.
 */
using Microsoft.Office.Core;
using ZaltaVan.Model;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Model.Interfaces.Services;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// Wraps the stops of a gradient fill; changes record an undo state first.
    /// </summary>
    public class PptGradientStops : IGradientStops
    {
        /// <summary>
        /// Office refuses to delete the last two stops of a gradient.
        /// </summary>
        private const int MINIMUM_GRADIENT_STOPS = 2;

        private readonly GradientStops _stops;
        private readonly IOfficeUndoService _undoService;

        public PptGradientStops(GradientStops stops, IOfficeUndoService undoService)
        {
            _stops = stops;
            _undoService = undoService;
        }

        public int Count => _stops.Count;

        /// <summary>
        /// Builds a new PptGradientStop per access; indices are 1-based as Office's are.
        /// </summary>
        public IGradientStop this[int index] => new PptGradientStop(_stops[index], _undoService);

        public void Insert(PuColor color, float position, float transparency = 0f, int index = -1)
        {
            _undoService.SaveState();
            // The default index of -1 adds the stop at the end.
            _stops.Insert(color.Rgb, position, transparency, index);
        }

        public void Delete(int index)
        {
            _undoService.SaveState();
            _stops.Delete(index);
        }

        public void ResetToMinimumGradientStops()
        {
            // Deletes the last stop on each pass until two remain, saving one undo state per
            // deletion.
            while (Count > MINIMUM_GRADIENT_STOPS)
            {
                Delete(Count);
            }
        }

        public void UpdateGradientStops(IGradientStops source)
        {
            // Appends the source's next stop. With 2 stops here and 4 in the source, it copies
            // source[3] and then source[4].
            while (Count < source.Count)
            {
                IGradientStop stop = source[Count + 1];
                Insert(stop.Color, stop.Position, stop.Transparency);
            }

            // Trims from the end. With 5 stops here and 3 in the source, stops 5 and then 4 are
            // removed.
            while (Count > source.Count)
            {
                Delete(Count);
            }

            // Runs after resizing, so this[i] is always in range. It also overwrites the stops
            // just appended, and each of the three writes saves its own undo state.
            for (int i = 1; i <= source.Count; i++)
            {
                IGradientStop destination = this[i];
                destination.Color = source[i].Color;
                destination.Position = source[i].Position;
                destination.Transparency = source[i].Transparency;
            }
        }
    }

    public class PptGradientStop : IGradientStop
    {
        private readonly GradientStop _stop;
        private readonly IOfficeUndoService _undoService;

        public PptGradientStop(GradientStop stop, IOfficeUndoService undoService)
        {
            _stop = stop;
            _undoService = undoService;
        }

        public PuColor Color
        {
            get => new PuColor(_stop.Color.RGB);
            set
            {
                _undoService.SaveState();
                _stop.Color.SetColor(value);
            }
        }

        public float Position
        {
            get => _stop.Position;
            set
            {
                _undoService.SaveState();
                _stop.Position = value;
            }
        }

        public float Transparency
        {
            get => _stop.Transparency;
            set
            {
                _undoService.SaveState();
                _stop.Transparency = value;
            }
        }

        /// <summary>
        /// Reports whether the stop's colour can yield an RGB value; the Color getter reads RGB
        /// without this check.
        /// </summary>
        public bool CanGetRgb() => _stop.Color.CanGetRgb();
    }
}
