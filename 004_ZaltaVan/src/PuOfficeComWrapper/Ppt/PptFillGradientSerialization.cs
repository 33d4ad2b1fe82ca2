/*
 * Captures a fill's gradient as plain data that can be written to JSON, and keeps its stops in a
 * list implementing the same IGradientStops contract as the live COM stops. The copying
 * constructor reads a fill once. The JSON constructor lets Json.NET create an empty object and
 * then set each marked property. Because both stop types share IGradientStops,
 * PptGradientStops.UpdateGradientStops can apply stored stops to a live fill, and
 * GradientStopsSerialization.UpdateGradientStops can copy live stops into storage.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using Newtonsoft.Json;
using PuCommon.Model.Serialization;
using ZaltaVan.Model;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// A gradient fill as stored in a shape design: what a fill format reads back, so the
    /// gradient can be rebuilt on another shape.
    /// </summary>
    [PuSerializable]
    public class PptFillGradientSerialization
    {
        [JsonConstructor]
        public PptFillGradientSerialization()
        {
        }

        public PptFillGradientSerialization(IFillFormat fillFormat)
        {
            GradientColorType = fillFormat.GradientColorType;
            // Style and preset type are converted to the PuCommon enums before storing, while
            // colour type stays an Office enum.
            GradientStyle = fillFormat.GradientStyle.ToPuGradientStyle();
            GradientVariant = fillFormat.GradientVariant;
            // Office gives a degree only for one-colour gradients and a preset type only for presets.
            if (GradientColorType == MsoGradientColorType.msoGradientOneColor)
                GradientDegree = fillFormat.GradientDegree;
            if (GradientColorType == MsoGradientColorType.msoGradientPresetColors)
                PresetGradientType = fillFormat.PresetGradientType.ToPuPresetGradientType();
            if (fillFormat.SupportsAngle())
                GradientAngle = fillFormat.GradientAngle;
            // Only msoTrue becomes true; false and mixed are both stored as false.
            RotateWithObject = fillFormat.RotateWithObject == MsoTriState.msoTrue;
            // Replaces the default empty list with a copy of every stop, read through the
            // IGradientStops indexer.
            GradientStops.UpdateGradientStops(fillFormat.GradientStops);
        }

        [JsonProperty(nameof(GradientColorType))]
        public MsoGradientColorType GradientColorType { get; set; }

        [JsonProperty(nameof(GradientStyle))]
        public PuGradientStyle GradientStyle { get; set; }

        [JsonProperty(nameof(GradientVariant))]
        public int GradientVariant { get; set; }

        [JsonProperty(nameof(GradientDegree))]
        public float GradientDegree { get; set; }

        [JsonProperty(nameof(PresetGradientType))]
        public PuPresetGradientType PresetGradientType { get; set; }

        [JsonProperty(nameof(GradientAngle))]
        public float GradientAngle { get; set; }

        [JsonProperty(nameof(RotateWithObject))]
        public bool RotateWithObject { get; set; }

        [JsonProperty(nameof(GradientStops))]
        public GradientStopsSerialization GradientStops { get; set; } = new GradientStopsSerialization();
    }

    /// <summary>
    /// Stored gradient stops; the indexer is 1-based as Office's is.
    /// </summary>
    [PuSerializable]
    public class GradientStopsSerialization : IGradientStops
    {
        [JsonProperty(nameof(Stops))]
        public List<GradientStopSerialization> Stops { get; set; } = new List<GradientStopSerialization>();

        [JsonIgnore]
        public int Count => Stops.Count;

        /// <summary>
        /// this[1] is Stops[0], so index 0 throws ArgumentOutOfRangeException from the list.
        /// </summary>
        public IGradientStop this[int index] => Stops[index - 1];

        public void Insert(PuColor color, float position, float transparency = 0f, int index = -1)
        {
            var stop = new GradientStopSerialization { Color = color, Position = position, Transparency = transparency };
            // -1 appends. Any other index puts the stop at that 1-based position: inserting at 2
            // into three stops makes the old stop 2 the new stop 3.
            if (index == -1) Stops.Add(stop); else Stops.Insert(index - 1, stop);
        }

        public void Delete(int index) => Stops.RemoveAt(index - 1);

        /// <summary>
        /// Removes the last stop until two remain; with two or fewer it does nothing.
        /// </summary>
        public void ResetToMinimumGradientStops()
        {
            while (Count > 2) Delete(Count);
        }

        public void UpdateGradientStops(IGradientStops source)
        {
            // Rebuilds the list rather than editing it in place, so the stored stops take the
            // source's count and order. A source with no stops leaves an empty list.
            Stops = Enumerable.Range(1, source.Count).Select(i => new GradientStopSerialization
                { Color = source[i].Color, Position = source[i].Position, Transparency = source[i].Transparency }).ToList();
        }
    }

    [PuSerializable]
    public class GradientStopSerialization : IGradientStop
    {
        [JsonProperty("ColorHexa")]
        public string ColorHexa { get; set; } = "#000000";

        [JsonIgnore]
        public PuColor Color
        {
            get => PuColor.CreateFromHtmlColor(ColorHexa);
            set => ColorHexa = value.ToString();
        }

        [JsonProperty(nameof(Position))]
        public float Position { get; set; }

        [JsonProperty(nameof(Transparency))]
        public float Transparency { get; set; }

        /// <summary>
        /// Always true, since a stored colour is always read back from ColorHexa.
        /// </summary>
        public bool CanGetRgb() => true;
    }
}
