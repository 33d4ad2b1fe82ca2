/*
 * Defines the abstract shape contract the rest of the model codes against, so that shapes from
 * different Office hosts can be read and changed through one set of members. Subclasses supply
 * every abstract property and operation. Geometry, line, fill, font, text, 3-D, shadow and
 * alignment settings appear as get/set pairs typed with Office Core enums and PuColor. The raw
 * host objects stay reachable as plain object through Shape and Parent, and OfficeApplication
 * names the host. Only NameToLower and IsLocked have bodies here, and both are built on abstract
 * members, so their results depend on what each subclass returns.
 */
using System.Collections.Generic;

using Microsoft.Office.Core;

using ZaltaVan.Model.Enums;
using Media = System.Windows.Media;
using ZaltaVan.Model.Office;
using PuCommon.Model;

namespace ZaltaVan.Model
{
    public abstract class OfficeShape
    {
        public abstract object Shape
        {
            get;
        }

        /// <summary>
        /// Lower-cases Name with the current culture on every read and caches nothing. If a
        /// subclass returns a null Name, this throws NullReferenceException.
        /// </summary>
        public string NameToLower
        {
            get
            {
                return Name.ToLower();
            }
        }

        public abstract string Name
        {
            get; set;
        }

        public abstract int Id
        {
            get;
        }

        public abstract float Left
        {
            get; set;
        }

        /// <summary>
        /// Getter-only, while Left can also be set. Nothing here ties the two values together, so
        /// each subclass defines how they relate. TopOffice mirrors this for Top.
        /// </summary>
        public abstract float LeftOffice
        {
            get;
        }

        public abstract float Top
        {
            get; set;
        }

        public abstract float TopOffice
        {
            get;
        }

        public abstract float Width
        {
            get; set;
        }

        public abstract float Height
        {
            get; set;
        }

        /// <summary>
        /// Children are returned as wrapped OfficeShape objects rather than host objects, so
        /// callers can recurse through nested groups with this same contract.
        /// </summary>
        public abstract List<OfficeShape> GroupItems
        {
            get;
        }

        public abstract MsoTriState Visible
        {
            get; set;
        }

        public abstract MsoTriState LineVisible
        {
            get; set;
        }

        public abstract float LineTransparency
        {
            get; set;
        }

        public abstract float LineWeight
        {
            get; set;
        }

        public abstract MsoTriState FillVisible
        {
            get; set;
        }

        public abstract float FillTransparency
        {
            get; set;
        }

        public abstract PuColor LineForeColor
        {
            get; set;
        }

        public abstract PuColor FillForeColor
        {
            get; set;
        }

        public abstract PuColor FontFillForeColor
        {
            get; set;
        }

        public abstract MsoTriState FontBold
        {
            get; set;
        }

        public abstract MsoTriState FontItalic
        {
            get; set;
        }

        public abstract float FontSize
        {
            get; set;
        }

        public abstract MsoTextUnderlineType FontUnderlineStyle
        {
            get; set;
        }

        public abstract PuColor FillGradientStops1Color
        {
            get; set;
        }

        public abstract PuColor FillGradientStops2Color
        {
            get; set;
        }

        public abstract string Text
        {
            get; set;
        }

        public abstract MsoBevelType ThreeDBevelTopType
        {
            get; set;
        }

        public abstract float ThreeDBevelTopDepth
        {
            get;
            set;
        }

        public abstract float ThreeDBevelTopInset
        {
            get;
            set;
        }

        public abstract MsoTriState LockAspectRatio
        {
            get; set;
        }

        /// <summary>
        /// Treats both true encodings of MsoTriState as locked: msoTrue (-1) and msoCTrue (1). The
        /// values msoFalse, msoTriStateMixed and msoTriStateToggle all give false. LockAspectRatio
        /// is read twice, so a subclass getter runs twice whenever the first test fails.
        /// </summary>
        public bool IsLocked()
        {
            return LockAspectRatio == MsoTriState.msoTrue || LockAspectRatio == MsoTriState.msoCTrue;
        }

        public abstract bool HasText();

        public abstract MsoTriState WordWrap
        {
            get; set;
        }

        public abstract MsoAutoSize AutoSize
        {
            get; set;
        }

        public abstract string AlternativeText
        {
            get; set;
        }

        public abstract MsoParagraphAlignment ParagraphFormatAlignment
        {
            get; set;
        }

        public abstract MsoVerticalAnchor VerticalAnchor
        {
            get; set;
        }

        public abstract MsoHorizontalAnchor HorizontalAnchor
        {
            get; set;
        }

        public abstract float Adjustments1
        {
            get; set;
        }

        public abstract MsoLineDashStyle LineDashStyle
        {
            get; set;
        }

        public abstract MsoPresetLightingDirection ThreeDPresetLightingDirection
        {
            get; set;
        }

        public abstract MsoPresetLightingSoftness ThreeDPresetLightingSoftness
        {
            get; set;
        }

        public abstract MsoLightRigType ThreeDPresetLighting
        {
            get; set;
        }

        public abstract float ThreeDLightAngle
        {
            get; set;
        }

        public abstract PuColor ShadowForeColorRgb
        {
            get; set;
        }

        public abstract float ShadowTransparency
        {
            get; set;
        }

        public abstract float ShadowSize
        {
            get; set;
        }

        public abstract float ShadowBlur
        {
            get; set;
        }

        public abstract float ShadowOffsetX
        {
            get; set;
        }

        public abstract float ShadowOffsetY
        {
            get; set;
        }

        /// <summary>
        /// Typed as object, unlike AutoSize, so a caller must know which concrete type the subclass
        /// stores and returns.
        /// </summary>
        public abstract object TextFrameAutoSize
        {
            get; set;
        }

        public abstract MsoAutoShapeType AutoShapeType
        {
            get; set;
        }

        public abstract MsoShapeType Type
        {
            get;
        }

        public abstract void Delete();

        public abstract object Parent
        {
            get;
        }

        /// <summary>
        /// Names the Office host behind this wrapper, whose Shape and Parent are exposed only as
        /// object.
        /// </summary>
        public abstract ZaltaVan.Model.Enums.OfficeApplication OfficeApplication
        {
            get;
        }

        /// <summary>
        /// The default of true is taken from the declared type at compile time. A call through an
        /// OfficeShape reference therefore passes true even if an override declares a different
        /// default.
        /// </summary>
        public abstract void Select(bool shouldReplace = true);
        /// <summary>
        /// These key/value operations work inside AlternativeText. How keys and values are laid out
        /// in that text is decided by the subclass.
        /// </summary>
        public abstract bool HasAlternativeTextKey(string key);
        public abstract void SetAlternativeTextKeyValue(string key, string value);
        public abstract string GetAlternativeTextValue(string key);
        public abstract void ZOrder(MsoZOrderCmd msoBringToFront);
        public abstract bool IsGroup();
        /// <summary>
        /// Returns an untyped object, unlike GroupItems, which returns wrapped shapes.
        /// </summary>
        public abstract object UnGroup();
        public abstract bool HasFill();
        public abstract bool HasLine();
        public abstract void FillSolid();
        /// <summary>
        /// connectionSite is passed on as given. Its valid values depend on the target shape.
        /// </summary>
        public abstract void ConnectorFormatBeginConnect(OfficeShape connectedShape, int connectionSite);
        public abstract void ConnectorFormatEndConnect(OfficeShape connectedShape, int connectionSite);
        public abstract void RemoveShapeEffects();
        public abstract void RemoveMargins();
        /// <summary>
        /// Unlike ParagraphFormatAlignment and VerticalAnchor, these three are setters only, with
        /// no matching getter.
        /// </summary>
        public abstract void SetHorizontalAlignment(HorizontalAlignment horizontalAlignment);
        public abstract void SetVerticalAlignment(VerticalAlignment verticalAlignment);
        public abstract void SetVerticalOverflow(VerticalOverflow overflow);
    }
}
