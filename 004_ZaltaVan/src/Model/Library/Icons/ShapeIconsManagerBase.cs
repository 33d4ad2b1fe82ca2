/*
 * Restyles selected Office icon shapes by wrapping each one in a decorative backdrop (an oval, a
 * rounded rectangle or a bevelled overlay) and grouping it, or by stripping the backdrop it
 * already has. UpdateStyle reads each selected icon's current style from its alternative-text tag.
 * RemoveStyle ungroups the icon and deletes the pieces named after that style. CreateStyle then
 * builds the new backdrop, groups it with the icon and tags the group with the new style. A
 * subclass supplies shape creation, selection, grouping, ungrouping and lookup by id through
 * abstract hooks. The same style strings name the decoration pieces and fill the tag, which is how
 * a later pass finds what to remove.
 */
using ZaltaVan.Model.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Office.Core;
using PuCommon.Model.Coloring;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Scientific.Geometry;
using PuOfficeComWrapper.Office;

namespace ZaltaVan.Model.Library.Icons
{
    public abstract partial class ShapeIconsManagerBase
    {
        /// <summary>
        /// Tolerance used by RemoveStyle to tell Style4's colour circle from its wider overlay. A
        /// piece must sit more than this past the group's left edge to count as the circle.
        /// </summary>
        private const float AddedSpaceForReShapeInsertion = 1f;

        #region Abstract Methods

        /// <summary>
        /// Host-supplied hooks. RemoveStyle allows GroupShapes to return null and handles that
        /// case.
        /// </summary>
        protected abstract IOfficeShape CreateOfficeShape(MsoAutoShapeType autoShapeType, float left, float top, float width, float height);
        protected abstract void UnSelectShapes();
        protected abstract IOfficeShape GroupShapes(List<IOfficeShape> shapesToGroup);
        protected abstract List<IOfficeShape> UnGroupShape(IOfficeShape shape);
        protected abstract IOfficeShape GetShape(int shapeId);
        public abstract List<IOfficeShape> GetSelectedShapes();
        protected abstract void SetFeatureUsage();
        #endregion

        /// <summary>
        /// Restyles the selected icons to the given style, keeps any that already have it, and then
        /// reselects the results.
        /// </summary>
        public void UpdateStyle(ShapeIconStyle shapeIconStyle)
        {
            try
            {
                // UnknownStyle is not a style that can be built, so the call does nothing.
                if (shapeIconStyle == ShapeIconStyle.UnknownStyle)
                {
                    return;
                }

                var shapesWithStyle = new List<IOfficeShape>();
                // Ids are captured before the loop and each shape is fetched again by id, because
                // during the loop RemoveStyle clears the selection and ungrouping replaces shapes.
                // The selected icons are visited in reverse order.
                foreach (var shapeId in GetSelectedShapeIcons().Select(s => s.Id).Reverse())
                {
                    var shape = GetShape(shapeId);
                    // An id that no longer resolves to a shape is skipped.
                    if (shape == null)
                    {
                        continue;
                    }

                    // The current style is parsed from the icon's alternative-text tag, and an
                    // unrecognized tag gives UnknownStyle.
                    var shapeStyle = ShapeIconStyleExtension.GetStyle(shape.GetAlternativeTextValue(AlternativeTextValue));
                    // An icon that already has the target style is skipped but kept for
                    // reselection, and the remaining icons are still restyled.
                    if (shapeStyle == shapeIconStyle)
                    {
                        shapesWithStyle.Add(shape);
                        continue;
                    }

                    // An icon whose current style cannot be identified ends the whole call. No
                    // further icons are processed and nothing is reselected, but icons already
                    // restyled stay restyled.
                    if (shapeStyle == ShapeIconStyle.UnknownStyle)
                    {
                        return;
                    }

                    // The name is saved first because removal and restyling regroup the pieces
                    // into a new shape, which then receives the old name.
                    var shapeName = shape.Name;
                    var shapeWithoutStyle = RemoveStyle(shape, shapeStyle);
                    var shapeWithStyle = CreateStyle(shapeWithoutStyle, shapeIconStyle);
                    shapeWithStyle.Name = shapeName;
                    shapesWithStyle.Add(shapeWithStyle);
                }

                // Only reached when no icon stopped the run; the new groups are added to the
                // selection one by one.
                SelectShapes(shapesWithStyle);
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so a failure partway leaves earlier icons
                // changed and the caller sees no exception.
                LogHelper.Error(ex, "", true, "", 68);
            }
        }

        /// <summary>
        /// True when any selected shape has an alternative-text entry under AlternativeTextValue,
        /// whatever that entry's value is.
        /// </summary>
        public bool HasAnyShapeIconSelected()
        {
            return GetSelectedShapes().Any(shape => shape.HasAlternativeTextKey(AlternativeTextValue));
        }

        /// <summary>
        /// Filters the current selection down to shapes that carry the icon tag key, keeping the
        /// selection order.
        /// </summary>
        public List<IOfficeShape> GetSelectedShapeIcons()
        {
            var selectedShapes = new List<IOfficeShape>();
            foreach (var shape in GetSelectedShapes().Where(shape => shape.HasAlternativeTextKey(AlternativeTextValue)))
            {
                selectedShapes.Add(shape);
            }

            return selectedShapes;
        }

        /// <summary>
        /// Strips a style from a grouped icon and returns the bare icon, restoring its original
        /// colour for inverting styles.
        /// </summary>
        private IOfficeShape RemoveStyle(IOfficeShape shape, ShapeIconStyle shapeIconStyle)
        {
            // The group's fill colour and left edge are read before ungrouping, since the group
            // shape is gone afterwards. The colour is only a fallback that the inverting branches
            // below can replace.
            var significativeColor = shape.FillForeColor;
            var shapeLeft = shape.LeftOffice;

            UnSelectShapes();
            var shapesWithStyleRemoved = UnGroupShape(shape);
            var shapesWithoutStyle = new List<IOfficeShape>();
            for (var i = shapesWithStyleRemoved.Count - 1; i >= 0; i--)
            {
                var shapeItem = shapesWithStyleRemoved[i];
                // Pieces named after the style are the decorations that CreateStyle added, so they
                // are deleted; every other piece is kept for regrouping. Style4 has two such
                // pieces, the circle and the overlay.
                if (shapeItem.Name == shapeIconStyle.GetValue())
                {
                    if (shapeIconStyle.IsInvertingColorStyle())
                    {
                        // For Styles 2 and 6 the backdrop holds the icon's original colour, in its
                        // line if it has one and otherwise in its fill.
                        if (shapeIconStyle == ShapeIconStyle.Style2 || shapeIconStyle == ShapeIconStyle.Style6)
                        {
                            if (shapeItem.HasLine())
                            {
                                significativeColor = shapeItem.LineForeColor;
                            }
                            else
                            {
                                significativeColor = shapeItem.FillForeColor;
                            }
                        }
                        else if (shapeIconStyle == ShapeIconStyle.Style4)
                        {
                            // Only Style4's circle holds the colour, not its near-white overlay.
                            // Worked case: a 20 by 20 icon at left 100 gets a circle of side 30 at
                            // left 95 and an overlay of side 35 at left 92.5, which is the group's
                            // left edge. 95 exceeds 93.5, so the circle's fill is taken; 92.5 does
                            // not, so the overlay is ignored.
                            if (shapeItem.LeftOffice > shapeLeft + AddedSpaceForReShapeInsertion)
                            {
                                significativeColor = shapeItem.FillForeColor;
                            }
                        }
                    }

                    shapeItem.Delete();
                    continue;
                }

                shapesWithoutStyle.Add(shapeItem);
            }

            // The remaining pieces are regrouped into one shape that stands for the bare icon.
            var groupedShape = GroupShapes(shapesWithoutStyle);
            // If grouping gives nothing, such as with a single remaining piece, that piece is used.
            if (groupedShape != null)
            {
                shape = groupedShape;
            }
            else if (shapesWithoutStyle.Count == 1)
            {
                shape = shapesWithoutStyle[0];
            }

            // Inverting styles turned the icon white when they were applied, so the recovered
            // colour is written back to its line or, if it has none, to its fill. This matches
            // where CreateStyle took the colour from.
            if (shapeIconStyle.IsInvertingColorStyle())
            {
                if (shape.HasLine())
                {
                    shape.LineForeColor = significativeColor;
                }
                else
                {
                    shape.FillForeColor = significativeColor;
                }
            }

            return shape;
        }

        /// <summary>
        /// Returns a square centred on the shape whose side is the larger of width and height,
        /// scaled by marginFactor. Example: width 20, height 10 and factor 1.5 give side 30, with
        /// the left at the shape's left minus 5 and the top at its top minus 10.
        /// </summary>
        private static ShapeDimension GetShapeStyleDimension(IOfficeShape shape, float marginFactor = 1.5f)
        {
            var width = shape.Width * marginFactor;
            var height = shape.Height * marginFactor;
            var side = Math.Max(width, height);

            var xLeft = shape.LeftOffice + (shape.Width - side) / 2;
            var yTop = shape.TopOffice + (shape.Height - side) / 2;
            return new ShapeDimension(xLeft, yTop, side, side);
        }

        private static void SelectShapes(List<IOfficeShape> shapesWithStyle)
        {
            foreach (var shape in shapesWithStyle)
            {
                shape.Select(false);
            }
        }

        /// <summary>
        /// Builds the decoration for one style around a bare icon. It then locks the result's
        /// aspect ratio so that resizing keeps the backdrop's proportions, and tags the result with
        /// the style.
        /// </summary>
        private IOfficeShape CreateStyle(IOfficeShape shape, ShapeIconStyle shapeIconStyle)
        {
            if (shapeIconStyle == ShapeIconStyle.UnknownStyle)
            {
                return shape;
            }

            IOfficeShape shapeWithStyle;
            switch (shapeIconStyle)
            {
                case ShapeIconStyle.Style1:
                    shapeWithStyle = CreateStyle1(shape);
                    break;
                case ShapeIconStyle.Style2:
                    shapeWithStyle = CreateStyle2(shape);
                    break;
                case ShapeIconStyle.Style3:
                    shapeWithStyle = CreateStyle3(shape);
                    break;
                case ShapeIconStyle.Style4:
                    shapeWithStyle = CreateStyle4(shape);
                    break;
                case ShapeIconStyle.Style5:
                    shapeWithStyle = CreateStyle5(shape);
                    break;
                case ShapeIconStyle.Style6:
                    shapeWithStyle = CreateStyle6(shape);
                    break;
                case ShapeIconStyle.Style7:
                    shapeWithStyle = CreateStyle7(shape);
                    break;
                case ShapeIconStyle.UnknownStyle:
                    throw new InvalidEnumArgumentException();
                default:
                    throw new InvalidEnumArgumentException();
            }

            shapeWithStyle.LockAspectRatio = MsoTriState.msoTrue;
            SetStyle(shapeWithStyle, shapeIconStyle);

            return shapeWithStyle;
        }

        /// <summary>
        /// Style1 adds no decoration, but CreateStyle still tags the bare icon with Style1Value.
        /// </summary>
        private static IOfficeShape CreateStyle1(IOfficeShape shape)
        {
            return shape;
        }

        /// <summary>
        /// Puts a filled oval in the icon's own colour behind the icon, turns the icon white and
        /// groups the two. Naming the oval Style2Value is what lets RemoveStyle find and delete it.
        /// </summary>
        private IOfficeShape CreateStyle2(IOfficeShape shape)
        {
            var circleDimension = GetShapeStyleDimension(shape);
            var circle = CreateOfficeShape(MsoAutoShapeType.msoShapeOval, circleDimension.Left, circleDimension.Top, circleDimension.Width, circleDimension.Height);
            circle.RemoveShapeEffects();
            circle.LineVisible = MsoTriState.msoFalse;
            circle.FillVisible = MsoTriState.msoTrue;
            if (shape.HasLine())
            {
                circle.FillForeColor = shape.LineForeColor;
                shape.LineForeColor = ColorHelper.WhiteColor;
            }
            else
            {
                circle.FillForeColor = shape.FillForeColor;
                shape.FillForeColor = ColorHelper.WhiteColor;
            }

            circle.Name = Style2Value;
            // The oval goes to the back and the icon to the front, so the icon stays visible on
            // top of the fill.
            circle.ZOrder(MsoZOrderCmd.msoSendToBack);
            shape.ZOrder(MsoZOrderCmd.msoBringToFront);
            var iconWithStyle2 = GroupShapes(new List<IOfficeShape>{circle, shape});
            return iconWithStyle2;
        }

        /// <summary>
        /// Draws an outline-only oval of weight 1.25 in the icon's line or fill colour, leaving the
        /// icon's own colours unchanged.
        /// </summary>
        private IOfficeShape CreateStyle3(IOfficeShape shape)
        {
            var circleDimension = GetShapeStyleDimension(shape);
            var circle = CreateOfficeShape(MsoAutoShapeType.msoShapeOval, circleDimension.Left, circleDimension.Top, circleDimension.Width, circleDimension.Height);
            circle.RemoveShapeEffects();
            circle.FillVisible = MsoTriState.msoFalse;
            circle.LineVisible = MsoTriState.msoTrue;
            if (shape.HasLine())
            {
                circle.LineForeColor = shape.LineForeColor;
            }
            else
            {
                circle.LineForeColor = shape.FillForeColor;
            }

            circle.LineWeight = 1.25f;
            circle.Name = Style3Value;
            circle.ZOrder(MsoZOrderCmd.msoSendToBack);
            shape.ZOrder(MsoZOrderCmd.msoBringToFront);
            return GroupShapes(new List<IOfficeShape> { circle, shape });
        }

        /// <summary>
        /// Combines a Style2-like filled oval with a larger, near-white, bevelled and shadowed
        /// overlay behind it. Both pieces are named Style4Value, so RemoveStyle deletes both.
        /// </summary>
        private IOfficeShape CreateStyle4(IOfficeShape shape)
        {
            var circleDimension = GetShapeStyleDimension(shape);
            var circle = CreateOfficeShape(MsoAutoShapeType.msoShapeOval, circleDimension.Left, circleDimension.Top, circleDimension.Width, circleDimension.Height);
            circle.RemoveShapeEffects();
            circle.LineVisible = MsoTriState.msoFalse;
            circle.FillVisible = MsoTriState.msoTrue;
            if (shape.HasLine())
            {
                circle.FillForeColor = shape.LineForeColor;
                shape.LineForeColor = ColorHelper.WhiteColor;
            }
            else
            {
                circle.FillForeColor = shape.FillForeColor;
                shape.FillForeColor = ColorHelper.WhiteColor;
            }

            circle.Name = Style4Value;
            circle.ZOrder(MsoZOrderCmd.msoSendToBack);

            // create style 4 overlay
            var overlayDimension = GetShapeStyleDimension(shape, 1.75f);
            // The 1.75 factor makes the overlay wider than the 1.5 circle, and RemoveStyle's
            // left-edge test relies on that.
            var chamanfredOval = CreateOfficeShape(MsoAutoShapeType.msoShapeOval, overlayDimension.Left, overlayDimension.Top, overlayDimension.Width, overlayDimension.Height);
            chamanfredOval.RemoveShapeEffects();
            chamanfredOval.LineVisible = MsoTriState.msoFalse;
            chamanfredOval.FillVisible = MsoTriState.msoTrue;
            chamanfredOval.FillForeColor = ColorHelper.GetSubColor(ColorHelper.WhiteColor, 0.05f);
            chamanfredOval.LockAspectRatio = MsoTriState.msoTrue;
            chamanfredOval.ThreeDBevelTopType = MsoBevelType.msoBevelCircle;
            chamanfredOval.ThreeDBevelTopInset = 15;
            chamanfredOval.ThreeDBevelTopDepth = 3;
            chamanfredOval.ThreeDPresetLightingDirection = MsoPresetLightingDirection.msoLightingNone;
            chamanfredOval.ThreeDPresetLightingSoftness = MsoPresetLightingSoftness.msoLightingNormal;
            chamanfredOval.ThreeDPresetLighting = MsoLightRigType.msoLightRigBalanced;
            chamanfredOval.ThreeDLightAngle = 145;
            chamanfredOval.ShadowTransparency = 0.68f;
            chamanfredOval.ShadowSize = 100;
            chamanfredOval.ShadowBlur = 3.5f;
            chamanfredOval.ShadowForeColorRgb = ColorHelper.BlackColor;
            chamanfredOval.ShadowOffsetX = 0;
            chamanfredOval.ShadowOffsetY = 2.2f;
            chamanfredOval.Name = Style4Value;
            // This is sent to the back after the circle, so the stack from bottom to top is
            // overlay, circle, icon.
            chamanfredOval.ZOrder(MsoZOrderCmd.msoSendToBack);
            shape.ZOrder(MsoZOrderCmd.msoBringToFront);
            var iconWithStyle4 = GroupShapes(new List<IOfficeShape>{circle, chamanfredOval, shape});
            return iconWithStyle4;
        }

        /// <summary>
        /// Like Style3, but with a dotted outline of weight 3.5.
        /// </summary>
        private IOfficeShape CreateStyle5(IOfficeShape shape)
        {
            var circleDimension = GetShapeStyleDimension(shape);
            var circle = CreateOfficeShape(MsoAutoShapeType.msoShapeOval, circleDimension.Left, circleDimension.Top, circleDimension.Width, circleDimension.Height);
            circle.RemoveShapeEffects();
            circle.FillVisible = MsoTriState.msoFalse;
            circle.LineVisible = MsoTriState.msoTrue;
            if (shape.HasLine())
            {
                circle.LineForeColor = shape.LineForeColor;
            }
            else
            {
                circle.LineForeColor = shape.FillForeColor;
            }

            circle.LineDashStyle = MsoLineDashStyle.msoLineSysDot;
            circle.LineWeight = 3.5f;
            circle.Name = Style5Value;
            circle.ZOrder(MsoZOrderCmd.msoSendToBack);
            shape.ZOrder(MsoZOrderCmd.msoBringToFront);
            
            return GroupShapes(new List<IOfficeShape>{circle, shape});
        }

        /// <summary>
        /// Uses a rounded rectangle with a tighter 1.45 margin in place of an oval, filled with the
        /// icon's colour while the icon turns white.
        /// </summary>
        private IOfficeShape CreateStyle6(IOfficeShape shape)
        {
            var circleDimension = GetShapeStyleDimension(shape, 1.45f);
            var circle = CreateOfficeShape(MsoAutoShapeType.msoShapeRoundedRectangle, circleDimension.Left, circleDimension.Top, circleDimension.Width, circleDimension.Height);
            circle.RemoveShapeEffects();
            circle.LineVisible = MsoTriState.msoFalse;
            circle.FillVisible = MsoTriState.msoTrue;
            if (shape.HasLine())
            {
                circle.FillForeColor = shape.LineForeColor;
                shape.LineForeColor = ColorHelper.WhiteColor;
            }
            else
            {
                circle.FillForeColor = shape.FillForeColor;
                shape.FillForeColor = ColorHelper.WhiteColor;
            }

            circle.Name = Style6Value;
            circle.ZOrder(MsoZOrderCmd.msoSendToBack);
            shape.ZOrder(MsoZOrderCmd.msoBringToFront);
            var iconWithStyle6 = GroupShapes(new List<IOfficeShape>{circle, shape});
            return iconWithStyle6;
        }

        /// <summary>
        /// An outline-only rounded rectangle at the 1.45 margin in the icon's colour, with weight
        /// 1.25.
        /// </summary>
        private IOfficeShape CreateStyle7(IOfficeShape shape)
        {
            var circleDimension = GetShapeStyleDimension(shape, 1.45f);
            var circle = CreateOfficeShape(MsoAutoShapeType.msoShapeRoundedRectangle, circleDimension.Left, circleDimension.Top, circleDimension.Width, circleDimension.Height);
            circle.RemoveShapeEffects();
            circle.FillVisible = MsoTriState.msoFalse;
            circle.LineVisible = MsoTriState.msoTrue;
            if (shape.HasLine())
            {
                circle.LineForeColor = shape.LineForeColor;
            }
            else
            {
                circle.LineForeColor = shape.FillForeColor;
            }

            circle.LineWeight = 1.25f;
            circle.Adjustments[1] = 0.15f;
            circle.Name = Style7Value;
            circle.ZOrder(MsoZOrderCmd.msoSendToBack);
            shape.ZOrder(MsoZOrderCmd.msoBringToFront);
            return GroupShapes(new List<IOfficeShape> { circle, shape });
        }

        /// <summary>
        /// Writes the style value under the AlternativeTextValue key, which GetSelectedShapeIcons
        /// filters on and UpdateStyle parses back with GetStyle, and then records feature usage.
        /// </summary>
        private void SetStyle(IOfficeShape shape, ShapeIconStyle shapeIconStyle)
        {
            shape.SetAlternativeTextKeyValue(AlternativeTextValue, shapeIconStyle.GetValue());
            SetFeatureUsage();
        }

    }
}
