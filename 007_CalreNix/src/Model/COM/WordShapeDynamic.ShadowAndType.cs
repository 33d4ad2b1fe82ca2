using System;
using Microsoft.Office.Core;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Interfaces.Services;
using PuCommon.Model;
using PuOfficeComWrapper.Office;

namespace CalreNix.Model.COM
{
    /// <summary>
    /// Word COM object Shape proxy classes generated on the fly to
    /// circumvent the PIA statically bound problem.
    /// </summary>
    /// <remarks>
    /// Short story (setting): There is no way to
    /// feature check for a static class or method.  One either has to use reflection
    /// or dlr (dynamic runtime) feature to get around this, the 2nd one in this case.
    /// Long Version:
    /// http://www.codeproject.com/Articles/440240/Feature-Checking-OpenXML-SDK20-and-later-versions
    /// </remarks>
    public partial class WordShapeDynamic : IOfficeShape
    {
        /// <summary>
        /// Every setter saves an undo state before writing to the shape, so one user change can be
        /// reverted as one step; the getters never save.
        /// </summary>
        public PuColor ShadowForeColorRgb
        {
            // The shadow format is fetched again on each access rather than cached, so reads
            // reflect the shape's current shadow.
            get => new PuColor(GetShadowFormat().ForeColor.RGB);
            set
            {
                // The state is saved before the colour is written, so an undo restores the colour
                // the shape had before this change.
                _undoService.SaveState();
                OfficeGlobals.Instance.ColorHelper.SetColorWordDynamic(GetShadowFormat().ForeColor, value);
            }
        }

        public float ShadowTransparency
        {
            get => GetShadowFormat().Transparency;
            set
            {
                _undoService.SaveState();
                GetShadowFormat().Transparency = value;
            }
        }

        public float ShadowSize
        {
            get => GetShadowFormat().Size;
            set
            {
                _undoService.SaveState();
                GetShadowFormat().Size = value;
            }
        }

        public float ShadowBlur
        {
            get => GetShadowFormat().Blur;
            set
            {
                _undoService.SaveState();
                GetShadowFormat().Blur = value;
            }
        }

        public float ShadowOffsetX
        {
            get => GetShadowFormat().OffsetX;
            set
            {
                _undoService.SaveState();
                GetShadowFormat().OffsetX = value;
            }
        }

        public float ShadowOffsetY
        {
            get => GetShadowFormat().OffsetY;
            set
            {
                _undoService.SaveState();
                GetShadowFormat().OffsetY = value;
            }
        }

        public MsoAutoShapeType AutoShapeType
        {
            get => _shape.AutoShapeType;
            set
            {
                _undoService.SaveState();
                _shape.AutoShapeType = value;
            }
        }

        /// <summary>
        /// Read only: the shape type comes from Word and is not changed through this proxy.
        /// </summary>
        public MsoShapeType Type => _shape.Type;

        public object Parent => _shape.Parent;

        /// <summary>
        /// Always Word for this class, whatever the shape holds.
        /// </summary>
        public OfficeApplication OfficeApplication => OfficeApplication.Word;

        /// <summary>
        /// Read only here; reordering is not done through this property.
        /// </summary>
        public int ZOrderPosition => _shape.ZOrderPosition;
    }
}
