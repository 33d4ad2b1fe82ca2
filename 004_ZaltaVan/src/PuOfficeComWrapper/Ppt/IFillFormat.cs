/*
 * The contract for a fill: PptFillFormat implements it over a COM fill, and
 * PptFillGradientSerialization reads it to store a gradient. Apart from the angle and the
 * rotation, the gradient properties are read-only. A gradient is set up by calling one of the
 * three gradient methods. Its stops are edited through GradientStops or through the two stop
 * methods.
 */
using Microsoft.Office.Core;
using ZaltaVan.Model;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// A fill (a shape's fill or its text's fill) with its gradient settings.
    /// </summary>
    public interface IFillFormat
    {
        MsoGradientStyle GradientStyle { get; }

        MsoGradientColorType GradientColorType { get; }

        int GradientVariant { get; }

        /// <summary>
        /// When a gradient is stored, this is read back only for one-colour gradients.
        /// </summary>
        float GradientDegree { get; }

        MsoPresetGradientType PresetGradientType { get; }

        float GradientAngle { get; set; }

        MsoTriState RotateWithObject { get; set; }

        IGradientStops GradientStops { get; }

        void OneColorGradient(MsoGradientStyle style, int variant, float degree);

        void TwoColorGradient(MsoGradientStyle style, int variant);

        void PresetGradient(MsoGradientStyle style, int variant, MsoPresetGradientType presetGradientType);

        PuColor ForeColor { get; set; }

        PuColor BackColor { get; set; }

        float Transparency { get; set; }

        float TextureOffsetX { get; set; }

        float TextureOffsetY { get; set; }

        float TextureHorizontalScale { get; set; }

        float TextureVerticalScale { get; set; }

        MsoTextureAlignment TextureAlignment { get; set; }

        void Patterned(MsoPatternType pattern);

        void Solid();

        void UserPicture(string pictureFile);

        void UserTextured(string textureFile);

        /// <summary>
        /// Indices are 1-based, like the GradientStops indexer, and -1 appends the stop at the end.
        /// </summary>
        void InsertGradientStop(PuColor color, float position, float transparency, int index);

        void DeleteGradientStop(int index);
    }
}
