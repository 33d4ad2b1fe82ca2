/*
 * Adapts one Word interop shape to the Office-neutral OfficeShape interface, so shared code can
 * read and set geometry, fill, line, text, 3-D, shadow and alternative-text data without knowing
 * it is in Word. Almost every member reads or writes straight through to the stored interop shape,
 * so each access is a live call into Word and nothing is cached. The members that yield shapes —
 * GroupItems and the connector calls — wrap or unwrap through WordShape and its Shape property.
 * Text properties mix the older TextFrame and the newer TextFrame2 objects, depending on which one
 * exposes the needed type.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using ZaltaVan.Model;
using ZaltaVan.Model.Annotations;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Office;
using CalreNix.Model.Helpers;
using CalreNix.Model.Helpers.Extensions;
using PuCommon.Model.Helpers;
using Shape = Microsoft.Office.Interop.Word.Shape;

namespace CalreNix.Model
{
  internal partial class WordShape : OfficeShape
  {
    /// <summary>
    /// Exposes the raw interop shape; the connector methods cast other shapes back through this
    /// property.
    /// </summary>
    public override object Shape => _shape;

    public override string Name
    {
      get { return _shape.Name; }
      set { _shape.Name = value; }
    }

    public override int Id => _shape.ID;

    public override float Left
    {
      get { return _shape.Left; }
      set { _shape.Left = value; }
    }

    /// <summary>
    /// Converts the margin-relative Left into a page position by adding the active document's left
    /// margin: Left 10 with a 72-point margin gives 82.
    /// </summary>
    public override float LeftOffice => _shape.Left + ConstantsWord.Instance.Application.ActiveDocument.PageSetup.LeftMargin;

    public override float Top
    {
      get { return _shape.Top; }
      set { _shape.Top = value; }
    }

    /// <summary>
    /// Same conversion as LeftOffice, using the top margin: Top 20 with a 72-point margin gives 92.
    /// </summary>
    public override float TopOffice => _shape.Top + ConstantsWord.Instance.Application.ActiveDocument.PageSetup.TopMargin;

    public override float Width
    {
      get { return _shape.Width; }
      set { _shape.Width = value; }
    }

    public override float Height
    {
      get { return _shape.Height; }
      set { _shape.Height = value; }
    }

    /// <summary>
    /// Builds a new list of fresh wrappers on each read; a shape that is not a group yields an
    /// empty list rather than null.
    /// </summary>
    public override List<OfficeShape> GroupItems
    {
      get
      {
        if (!_shape.IsGroup())
          return new List<OfficeShape>();
        var officeShapes = new List<OfficeShape>();
        foreach (Shape groupShape in _shape.GroupItems)
        {
          officeShapes.Add(new WordShape(groupShape));
        }
        return officeShapes;
      }
    }

    public override MsoTriState Visible
    {
      get { return _shape.Visible; }
      set { _shape.Visible = value; }
    }

    public override MsoTriState LineVisible
    {
      get { return _shape.Line.Visible; }
      set { _shape.Line.Visible = value; }
    }

    public override float LineTransparency
    {
      get { return _shape.Line.Transparency; }
      set { _shape.Line.Transparency = value; }
    }

    public override float LineWeight
    {
      get { return _shape.Line.Weight; }
      set { _shape.Line.Weight = value; }
    }

    public override MsoTriState FillVisible
    {
      get { return _shape.Fill.Visible; }
      set { _shape.Fill.Visible = value; }
    }

    public override float FillTransparency
    {
      get { return _shape.Fill.Transparency; }
      set { _shape.Fill.Transparency = value; }
    }

    public override int LineForeColorRgb
    {
      get { return _shape.Line.ForeColor.RGB; }
      set { _shape.Line.ForeColor.RGB = value; }
    }

    public override int FillForeColorRgb
    {
      get { return _shape.Fill.ForeColor.RGB; }
      set { _shape.Fill.ForeColor.RGB = value; }
    }

    /// <summary>
    /// Reaches the font color through TextFrame.TextRange.Font.Fill, so the shape needs a text
    /// frame.
    /// </summary>
    public override int FontFillForeColorRgb
    {
      get { return _shape.TextFrame.TextRange.Font.Fill.ForeColor.RGB; }
      set { _shape.TextFrame.TextRange.Font.Fill.ForeColor.RGB = value; }
    }

    public override MsoTriState FontBold
    {
      get { throw new Exception("Not implemented yet"); }
      set { throw new Exception("Not implemented yet"); }
    }

    public override MsoTriState FontItalic
    {
      get { throw new Exception("Not implemented yet"); }
      set { throw new Exception("Not implemented yet"); }
    }

    public override float FontSize
    {
      get { return _shape.TextFrame.TextRange.Font.Size; }
      set { _shape.TextFrame.TextRange.Font.Size = value; }
    }

    /// <summary>
    /// Uses TextFrame2 because that object exposes the underline style as the Office core
    /// enumeration this property returns.
    /// </summary>
    public override MsoTextUnderlineType FontUnderlineStyle
    {
      get { return _shape.TextFrame2.TextRange.Font.UnderlineStyle;}
      set { _shape.TextFrame2.TextRange.Font.UnderlineStyle = value; }
    }

    /// <summary>
    /// COM collections are 1-based, so index 1 is the first gradient stop; index 2 in the next
    /// property is the second.
    /// </summary>
    public override int FillGradientStops1ColorRgb
    {
      get { return _shape.Fill.GradientStops[1].Color.RGB;}
      set { _shape.Fill.GradientStops[1].Color.RGB = value;}
    }

    public override int FillGradientStops2ColorRgb
    {
      get { return _shape.Fill.GradientStops[2].Color.RGB;}
      set { _shape.Fill.GradientStops[2].Color.RGB = value;}
    }

    public override string Text
    {
      get { return _shape.TextFrame.TextRange.Text; }
      set { _shape.TextFrame.TextRange.Text = value; }
    }

    public override MsoBevelType ThreeDBevelTopType
    {
      get { return _shape.ThreeD.BevelTopType;}
      set { _shape.ThreeD.BevelTopType = value; }
    }

    public override float ThreeDBevelTopDepth
    {
      get { return _shape.ThreeD.BevelTopDepth;}
      set { _shape.ThreeD.BevelTopDepth = value; }
    }

    public override float ThreeDBevelTopInset
    {
      get { return _shape.ThreeD.BevelTopInset; }
      set { _shape.ThreeD.BevelTopInset = value; }
    }

    public override MsoTriState LockAspectRatio
    {
      get { return _shape.LockAspectRatio; }
      set { _shape.LockAspectRatio = value; }
    }

    public override bool HasText()
    {
      return _shape.HasText();
    }

    public override MsoTriState WordWrap
    {
      get { throw new Exception("Not implemented yet");}
      set { throw new Exception("Not implemented yet");}
    }

    public override MsoAutoSize AutoSize
    {
      get { throw new Exception("Not implemented yet");}
      set { throw new Exception("Not implemented yet");}
    }

    public override object TextFrameAutoSize
    {
      get { throw new Exception("Not implemented yet");}
      set { throw new Exception("Not implemented yet");}
    }

    public override string AlternativeText
    {
      get { return _shape.AlternativeText; }
      set { _shape.AlternativeText = value; }
    }

    /// <summary>
    /// Alignment and both anchors are taken from TextFrame2, matching the Office core enumeration
    /// types declared here.
    /// </summary>
    public override MsoParagraphAlignment ParagraphFormatAlignment
    {
      get { return _shape.TextFrame2.TextRange.ParagraphFormat.Alignment;}
      set { _shape.TextFrame2.TextRange.ParagraphFormat.Alignment = value; }
    }

    public override MsoVerticalAnchor VerticalAnchor
    {
      get { return _shape.TextFrame2.VerticalAnchor;}

      set { _shape.TextFrame2.VerticalAnchor = value; }
    }

    public override MsoHorizontalAnchor HorizontalAnchor
    {
      get { return _shape.TextFrame2.HorizontalAnchor;}
      set { _shape.TextFrame2.HorizontalAnchor = value; }
    }

    /// <summary>
    /// Index 1 is the first adjustment handle of the autoshape.
    /// </summary>
    public override float Adjustments1
    {
      get { return _shape.Adjustments[1]; }
      set { _shape.Adjustments[1] = value; }
    }

    public override MsoLineDashStyle LineDashStyle
    {
      get { return _shape.Line.DashStyle; }
      set { _shape.Line.DashStyle = value; }
    }

    public override MsoPresetLightingDirection ThreeDPresetLightingDirection
    {
      get { return _shape.ThreeD.PresetLightingDirection; }
      set { _shape.ThreeD.PresetLightingDirection = value; }
    }

    public override MsoPresetLightingSoftness ThreeDPresetLightingSoftness
    {
      get { return _shape.ThreeD.PresetLightingSoftness; }
      set { _shape.ThreeD.PresetLightingSoftness = value; }
    }

    public override MsoLightRigType ThreeDPresetLighting
    {
      get { return _shape.ThreeD.PresetLighting; }
      set { _shape.ThreeD.PresetLighting = value; }
    }

    public override float ThreeDLightAngle
    {
      get { return _shape.ThreeD.LightAngle; }
      set { _shape.ThreeD.LightAngle = value; }
    }

    public override int ShadowForeColorRgb
    {
      get { return _shape.Shadow.ForeColor.RGB; }
      set { _shape.Shadow.ForeColor.RGB = value; }
    }

    public override float ShadowTransparency
    {
      get { return _shape.Shadow.Transparency; }
      set { _shape.Shadow.Transparency = value; }
    }

    public override float ShadowSize
    {
      get { return _shape.Shadow.Size; }
      set { _shape.Shadow.Size = value; }
    }

    public override float ShadowBlur
    {
      get { return _shape.Shadow.Blur; }
      set { _shape.Shadow.Blur = value; }
    }

    public override float ShadowOffsetX
    {
      get { return _shape.Shadow.OffsetX; }
      set { _shape.Shadow.OffsetX = value; }
    }

    public override float ShadowOffsetY
    {
      get { return _shape.Shadow.OffsetY; }
      set { _shape.Shadow.OffsetY = value; }
    }

    /// <summary>
    /// Returns Word's parent object unwrapped, typed only as object.
    /// </summary>
    public override object Parent
    {
      get { return _shape.Parent; }
    }

    public override OfficeApplication OfficeApplication => OfficeApplication.Word;

    public override void Delete()
    {
      _shape.Delete();
    }

    /// <summary>
    /// Selects only shapes that are currently visible. shouldReplace becomes Word's Replace flag:
    /// true replaces the current selection, false adds to it. Any COM error is logged and not
    /// thrown, so a failed select is silent to callers.
    /// </summary>
    public override void Select(bool shouldReplace = true)
    {
      try
      {
        if (Visible == MsoTriState.msoTrue)
        {
          _shape.Select(shouldReplace ? MsoTriState.msoTrue : MsoTriState.msoFalse);
        }
      }
      catch (Exception exception)
      {
        LogHelper.Error(exception);
      }
    }

    /// <summary>
    /// This and the next two members pass through to the alternative-text helpers imported for
    /// interop shapes, which store key/value data in the shape's alternative text.
    /// </summary>
    public override bool HasAlternativeTextKey(string key)
    {
      return _shape.HasAlternativeTextKey(key);
    }

    public override void SetAlternativeTextKeyValue(string key, string value)
    {
      _shape.SetAlternativeTextKeyValue(key, value);
    }

    public override string GetAlternativeTextValue(string key)
    {
      return _shape.GetAlternativeTextValue(key);
    }

    public override void ZOrder(MsoZOrderCmd msoZOrderCmd)
    {
      _shape.ZOrder(msoZOrderCmd);
    }

    public override bool IsGroup()
    {
      return _shape.IsGroup();
    }

    /// <summary>
    /// Returns the ShapeRange of the former group members as a plain object.
    /// </summary>
    public override object UnGroup()
    {
      return _shape.Ungroup();
    }

    public override bool HasFill()
    {
      return _shape.HasFill();
    }

    public override bool HasLine()
    {
      return _shape.HasLine(); ;
    }

    public override void FillSolid()
    {
      _shape.Fill.Solid();
    }

    /// <summary>
    /// The connected shape must wrap a Word Shape; the cast fails for any other kind.
    /// connectionSite picks the site on that shape. EndConnect below follows the same rule.
    /// </summary>
    public override void ConnectorFormatBeginConnect(OfficeShape connectedShape, int connectionSite)
    {
      _shape.ConnectorFormat.BeginConnect((Shape)connectedShape.Shape, connectionSite);
    }

    public override void ConnectorFormatEndConnect(OfficeShape connectedShape, int connectionSite)
    {
      _shape.ConnectorFormat.EndConnect((Shape)connectedShape.Shape, connectionSite);
    }

    public override void RemoveShapeEffects()
    {
      _shape.RemoveShapeEffects();
    }

    /// <summary>
    /// Keeps the given interop shape for the life of the wrapper; every member above acts on it.
    /// </summary>
    public WordShape([NotNull]Shape shape) 
    {
      _shape = shape;
    }

    public override void Test()
    {
      
    }
  }
  
}
