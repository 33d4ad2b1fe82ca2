/*
 * Takes a snapshot of one PowerPoint shape's formatting into typed SmartPainterProperty wrappers:
 * fill, line, geometry, position, text, per-indent-level bullets and chart layout. Each wrapper is
 * tagged with a SmartPainterFunctionalGroup. Each private setter appends its wrapper to the shared
 * Properties list, so that list ends up holding every wrapper in creation order. The constructor
 * does all the work: it first creates every wrapper and then fills in values from the shape,
 * skipping any value the shape cannot supply. Callers then query the snapshot through CanPaste,
 * which looks at every wrapper's Updated flag, and AnyUpdated, which looks only at the wrappers of
 * one functional group.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.SmartPainter.Properties;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using PuCommon.Model.IO;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;
using PuOfficeComWrapper.Ppt.Factories;
using OfficeAdjustments = ZaltaVan.Model.Office.PuAdjustments;
using ColorFormat = Microsoft.Office.Interop.PowerPoint.ColorFormat;

namespace SydaRel.Model.SmartPainter
{
	public sealed partial class CopyFormatInformation
	{
		private const string CUSTOM_BULLET_PREFIX = "custom_bullet_";

		/// <summary>
		/// Backing fields for the wrapper properties below. They are written only through the
		/// private setters, which also register each wrapper in Properties.
		/// </summary>
		private SmartPainterProperty<string> _name;

		private SmartPainterProperty<PuColor> _fillForeColor;

		private SmartPainterProperty<PuColor> _fillBackColor;

		private SmartPainterProperty<MsoTriState> _isFillVisible;

		private SmartPainterProperty<float> _fillTransparency;

		private SmartPainterProperty<MsoFillType> _fillType;

		private SmartPainterProperty<IFillFormat> _fillGradient;

		private SmartPainterProperty<PuColor> _lineRgb;

		private SmartPainterProperty<MsoTriState> _isLineVisible;

		private SmartPainterProperty<float> _lineWeight;

		private SmartPainterProperty<MsoLineDashStyle> _lineDashStyle;

		private SmartPainterProperty<MsoArrowheadStyle> _beginArrowheadStyle;

		private SmartPainterProperty<MsoArrowheadStyle> _endArrowheadStyle;

		private SmartPainterProperty<MsoAutoShapeType> _type;

		private SmartPainterProperty<float> _height;

		private SmartPainterProperty<float> _width;

		private SmartPainterProperty<float> _top;

		private SmartPainterProperty<float> _left;

		private SmartPainterProperty<string> _fontName;

		private SmartPainterProperty<string> _text;

		private SmartPainterProperty<float> _fontSize;

		private SmartPainterProperty<PuColor> _fontRgb;

		private SmartPainterProperty<MsoTriState> _fontBold;

		private SmartPainterProperty<MsoTriState> _fontItalic;

		private SmartPainterProperty<MsoTriState> _fontUnderline;

		private SmartPainterProperty<MsoFillType> _fontFillType;

		private SmartPainterProperty<IFillFormat> _fontFillGradient;

		private SmartPainterProperty<float> _marginTop;

		private SmartPainterProperty<float> _marginBottom;

		private SmartPainterProperty<float> _marginLeft;

		private SmartPainterProperty<float> _marginRight;

		private SmartPainterProperty<MsoVerticalAnchor> _verticalAnchor;

		private SmartPainterProperty<MsoHorizontalAnchor> _horizontalAnchor;

		/// <summary>
		/// The List-typed bullet and paragraph fields are parallel lists, with one entry per
		/// sampled indent level, filled by the paragraph loop in the constructor.
		/// </summary>
		private SmartPainterProperty<List<PpBulletType>> _bulletType;

		private SmartPainterProperty<List<string>> _bulletImage;

		private SmartPainterProperty<List<float>> _bulletRelativeSize;

		private SmartPainterProperty<List<string>> _bulletFontName;

		private SmartPainterProperty<List<float>> _bulletFontSize;

		private SmartPainterProperty<List<int>> _bulletCharacter;

		private SmartPainterProperty<List<PuColor>> _bulletRgb;

		private SmartPainterProperty<List<MsoTriState>> _bulletUseTextColor;

		private SmartPainterProperty<List<MsoTriState>> _paragraphLineRuleWithin;

		private SmartPainterProperty<List<float>> _paragraphSpaceWithin;

		private SmartPainterProperty<List<MsoTriState>> _paragraphLineRuleBefore;

		private SmartPainterProperty<List<float>> _paragraphSpaceBefore;

		private SmartPainterProperty<List<MsoTriState>> _paragraphLineRuleAfter;

		private SmartPainterProperty<List<float>> _paragraphSpaceAfter;

		private SmartPainterProperty<List<int>> _indentation;

		/// <summary>
		/// Number of distinct indent levels sampled by the paragraph loop, which equals the length
		/// of each per-level list.
		/// </summary>
		private SmartPainterProperty<int> _bulletIndentLevels;

		private SmartPainterProperty<PpParagraphAlignment> _alignment;

		private SmartPainterProperty<OfficeAdjustments> _adjustments;

		private SmartPainterProperty<MsoCalloutType> _calloutType;

		private SmartPainterProperty<float> _calloutGap;

		private SmartPainterProperty<MsoCalloutAngleType> _calloutAngle;

		/// <summary>
		/// The single-valued Main* spacing fields are read from the shape as a whole, unlike the
		/// per-level Paragraph* lists.
		/// </summary>
		private SmartPainterProperty<MsoTriState> _mainLineRuleWithin;

		private SmartPainterProperty<float> _mainSpaceWithin;

		private SmartPainterProperty<MsoTriState> _mainLineRuleBefore;

		private SmartPainterProperty<float> _mainSpaceBefore;

		private SmartPainterProperty<MsoTriState> _mainLineRuleAfter;

		private SmartPainterProperty<float> _mainSpaceAfter;

		/// <summary>
		/// The chart fields are filled only when the shape is a chart. The area metrics are
		/// doubles, while shape geometry uses floats.
		/// </summary>
		private SmartPainterProperty<bool> _isChart;

		private SmartPainterProperty<float> _graphHeight;

		private SmartPainterProperty<float> _graphWidth;

		private SmartPainterProperty<double> _chartAreaTop;

		private SmartPainterProperty<double> _chartAreaLeft;

		private SmartPainterProperty<double> _chartAreaHeight;

		private SmartPainterProperty<double> _chartAreaWidth;

		private SmartPainterProperty<double> _plotAreaTop;

		private SmartPainterProperty<double> _plotAreaLeft;

		private SmartPainterProperty<double> _plotAreaHeight;

		private SmartPainterProperty<double> _plotAreaWidth;

		private SmartPainterProperty<double> _plotAreaInsideHeight;

		private SmartPainterProperty<double> _plotAreaInsideWidth;

		private SmartPainterProperty<double> _plotAreaInsideTop;

		private SmartPainterProperty<double> _plotAreaInsideLeft;

		/// <summary>
		/// Readonly because its property uses an init accessor rather than a private set.
		/// </summary>
		private readonly SmartPainterProperty<float> _fontCharactersSpacing;

		/// <summary>
		/// The shape the snapshot was read from. After construction it is used only for the null
		/// check in CanPaste.
		/// </summary>
		private readonly PptShape _shape;

		/// <summary>
		/// Order matters here. Properties must exist before the first wrapper assignment, because
		/// every setter appends to it. All wrappers are created before any value is read, so a
		/// wrapper whose guard later fails still exists and is still listed, holding whatever value
		/// it was constructed with.
		/// </summary>
		internal CopyFormatInformation(PptShape shape, IOfficeColorManager colorManager)
		{
			_shape = shape;
			Properties = new List<ISmartPainterProperty>();
			// Name, Text and both arrowhead styles use the None group, so AnyUpdated called for
			// any other group never counts them.
			Name = new SmartPainterProperty<string>(SmartPainterFunctionalGroup.None);
			FillForeColor = new SmartPainterProperty<PuColor>(SmartPainterFunctionalGroup.ShapeFormatFillColor);
			FillBackColor = new SmartPainterProperty<PuColor>(SmartPainterFunctionalGroup.ShapeFormatFillColor);
			IsFillVisible = new SmartPainterProperty<MsoTriState>(SmartPainterFunctionalGroup.ShapeFormatFillColor);
			FillTransparency = new SmartPainterProperty<float>(SmartPainterFunctionalGroup.ShapeFormatFillColor);
			FillType = new SmartPainterProperty<MsoFillType>(SmartPainterFunctionalGroup.ShapeFormatFillColor);
			FillGradient = new SmartPainterProperty<IFillFormat>(SmartPainterFunctionalGroup.ShapeFormatFillColor);
			LineRgb = new SmartPainterProperty<PuColor>(SmartPainterFunctionalGroup.ShapeFormatLineStyle);
			IsLineVisible = new SmartPainterProperty<MsoTriState>(SmartPainterFunctionalGroup.ShapeFormatLineStyle);
			LineWeight = new SmartPainterProperty<float>(SmartPainterFunctionalGroup.ShapeFormatLineStyle);
			LineDashStyle = new SmartPainterProperty<MsoLineDashStyle>(SmartPainterFunctionalGroup.ShapeFormatLineStyle);
			// Arrowhead styles are read together with the line values but are not in
			// ShapeFormatLineStyle, so AnyUpdated(ShapeFormatLineStyle) ignores them.
			BeginArrowheadStyle = new SmartPainterProperty<MsoArrowheadStyle>(SmartPainterFunctionalGroup.None);
			EndArrowheadStyle = new SmartPainterProperty<MsoArrowheadStyle>(SmartPainterFunctionalGroup.None);
			Type = new SmartPainterProperty<MsoAutoShapeType>(SmartPainterFunctionalGroup.ShapeFormatType);
			Height = new SmartPainterProperty<float>(SmartPainterFunctionalGroup.ShapeFormatShapeSize);
			Width = new SmartPainterProperty<float>(SmartPainterFunctionalGroup.ShapeFormatShapeSize);
			Top = new SmartPainterProperty<float>(SmartPainterFunctionalGroup.Position);
			Left = new SmartPainterProperty<float>(SmartPainterFunctionalGroup.Position);
			FontName = new SmartPainterProperty<string>(SmartPainterFunctionalGroup.TextFormatFontSizeColor);
			Text = new SmartPainterProperty<string>(SmartPainterFunctionalGroup.None);
			FontSize = new SmartPainterProperty<float>(SmartPainterFunctionalGroup.TextFormatFontSizeColor);
			FontRgb = new SmartPainterProperty<PuColor>(SmartPainterFunctionalGroup.TextFormatFontSizeColor);
			FontBold = new SmartPainterProperty<MsoTriState>(SmartPainterFunctionalGroup.TextFormatFontSizeColor);
			FontItalic = new SmartPainterProperty<MsoTriState>(SmartPainterFunctionalGroup.TextFormatFontSizeColor);
			FontUnderline = new SmartPainterProperty<MsoTriState>(SmartPainterFunctionalGroup.TextFormatFontSizeColor);
			FontFillType = new SmartPainterProperty<MsoFillType>(SmartPainterFunctionalGroup.TextFormatFontSizeColor);
			FontFillGradient = new SmartPainterProperty<IFillFormat>(SmartPainterFunctionalGroup.TextFormatFontSizeColor);
			// FontCharactersSpacing is assigned through an init accessor, which C# permits inside
			// a constructor. It still registers itself in Properties like the others.
			FontCharactersSpacing = new SmartPainterProperty<float>(SmartPainterFunctionalGroup.TextFormatFontSizeColor);
			MarginTop = new SmartPainterProperty<float>(SmartPainterFunctionalGroup.TextFormatMargins);
			MarginBottom = new SmartPainterProperty<float>(SmartPainterFunctionalGroup.TextFormatMargins);
			MarginLeft = new SmartPainterProperty<float>(SmartPainterFunctionalGroup.TextFormatMargins);
			MarginRight = new SmartPainterProperty<float>(SmartPainterFunctionalGroup.TextFormatMargins);
			VerticalAnchor = new SmartPainterProperty<MsoVerticalAnchor>(SmartPainterFunctionalGroup.TextFormatTextAnchor);
			HorizontalAnchor = new SmartPainterProperty<MsoHorizontalAnchor>(SmartPainterFunctionalGroup.TextFormatTextAnchor);
			// Every bullet and per-paragraph spacing list below belongs to TextFormatBullet. The
			// single-valued Main* spacing wrappers form TextFormatLineSpacing.
			BulletType = new SmartPainterProperty<List<PpBulletType>>(SmartPainterFunctionalGroup.TextFormatBullet);
			BulletImage = new SmartPainterProperty<List<string>>(SmartPainterFunctionalGroup.TextFormatBullet);
			BulletRelativeSize = new SmartPainterProperty<List<float>>(SmartPainterFunctionalGroup.TextFormatBullet);
			BulletFontName = new SmartPainterProperty<List<string>>(SmartPainterFunctionalGroup.TextFormatBullet);
			BulletFontSize = new SmartPainterProperty<List<float>>(SmartPainterFunctionalGroup.TextFormatBullet);
			BulletCharacter = new SmartPainterProperty<List<int>>(SmartPainterFunctionalGroup.TextFormatBullet);
			ParagraphLineRuleAfter = new SmartPainterProperty<List<MsoTriState>>(SmartPainterFunctionalGroup.TextFormatBullet);
			ParagraphSpaceAfter = new SmartPainterProperty<List<float>>(SmartPainterFunctionalGroup.TextFormatBullet);
			ParagraphLineRuleBefore = new SmartPainterProperty<List<MsoTriState>>(SmartPainterFunctionalGroup.TextFormatBullet);
			ParagraphSpaceBefore = new SmartPainterProperty<List<float>>(SmartPainterFunctionalGroup.TextFormatBullet);
			ParagraphLineRuleWithin = new SmartPainterProperty<List<MsoTriState>>(SmartPainterFunctionalGroup.TextFormatBullet);
			ParagraphSpaceWithin = new SmartPainterProperty<List<float>>(SmartPainterFunctionalGroup.TextFormatBullet);
			// These six wrappers hold the spacing rules of the whole text, read from shape-level
			// properties rather than from individual paragraphs.
			MainLineRuleWithin = new SmartPainterProperty<MsoTriState>(SmartPainterFunctionalGroup.TextFormatLineSpacing);
			MainSpaceWithin = new SmartPainterProperty<float>(SmartPainterFunctionalGroup.TextFormatLineSpacing);
			MainLineRuleBefore = new SmartPainterProperty<MsoTriState>(SmartPainterFunctionalGroup.TextFormatLineSpacing);
			MainSpaceBefore = new SmartPainterProperty<float>(SmartPainterFunctionalGroup.TextFormatLineSpacing);
			MainLineRuleAfter = new SmartPainterProperty<MsoTriState>(SmartPainterFunctionalGroup.TextFormatLineSpacing);
			MainSpaceAfter = new SmartPainterProperty<float>(SmartPainterFunctionalGroup.TextFormatLineSpacing);
			BulletRgb = new SmartPainterProperty<List<PuColor>>(SmartPainterFunctionalGroup.TextFormatBullet);
			BulletUseTextColor = new SmartPainterProperty<List<MsoTriState>>(SmartPainterFunctionalGroup.TextFormatBullet);
			Indentation = new SmartPainterProperty<List<int>>(SmartPainterFunctionalGroup.TextFormatBullet);
			BulletIndentLevels = new SmartPainterProperty<int>(SmartPainterFunctionalGroup.TextFormatBullet);
			Alignment = new SmartPainterProperty<PpParagraphAlignment>(SmartPainterFunctionalGroup.TextFormatTextAnchor);
			Adjustments = new SmartPainterProperty<OfficeAdjustments>(SmartPainterFunctionalGroup.ShapeFormatAngles);
			CalloutType = new SmartPainterProperty<MsoCalloutType>(SmartPainterFunctionalGroup.ShapeFormatAngles);
			CalloutGap = new SmartPainterProperty<float>(SmartPainterFunctionalGroup.ShapeFormatAngles);
			CalloutAngle = new SmartPainterProperty<MsoCalloutAngleType>(SmartPainterFunctionalGroup.ShapeFormatAngles);
			// Chart wrappers share ShapeFormatShapeSize with Height and Width, so a chart-size
			// change and a plain resize report through the same group.
			IsChart = new SmartPainterProperty<bool>(SmartPainterFunctionalGroup.ShapeFormatShapeSize);
			GraphHeight = new SmartPainterProperty<float>(SmartPainterFunctionalGroup.ShapeFormatShapeSize);
			GraphWidth = new SmartPainterProperty<float>(SmartPainterFunctionalGroup.ShapeFormatShapeSize);
			ChartAreaTop = new SmartPainterProperty<double>(SmartPainterFunctionalGroup.ShapeFormatShapeSize);
			ChartAreaLeft = new SmartPainterProperty<double>(SmartPainterFunctionalGroup.ShapeFormatShapeSize);
			ChartAreaHeight = new SmartPainterProperty<double>(SmartPainterFunctionalGroup.ShapeFormatShapeSize);
			ChartAreaWidth = new SmartPainterProperty<double>(SmartPainterFunctionalGroup.ShapeFormatShapeSize);
			PlotAreaTop = new SmartPainterProperty<double>(SmartPainterFunctionalGroup.ShapeFormatShapeSize);
			PlotAreaLeft = new SmartPainterProperty<double>(SmartPainterFunctionalGroup.ShapeFormatShapeSize);
			PlotAreaHeight = new SmartPainterProperty<double>(SmartPainterFunctionalGroup.ShapeFormatShapeSize);
			PlotAreaWidth = new SmartPainterProperty<double>(SmartPainterFunctionalGroup.ShapeFormatShapeSize);
			PlotAreaInsideHeight = new SmartPainterProperty<double>(SmartPainterFunctionalGroup.ShapeFormatShapeSize);
			PlotAreaInsideWidth = new SmartPainterProperty<double>(SmartPainterFunctionalGroup.ShapeFormatShapeSize);
			PlotAreaInsideTop = new SmartPainterProperty<double>(SmartPainterFunctionalGroup.ShapeFormatShapeSize);
			PlotAreaInsideLeft = new SmartPainterProperty<double>(SmartPainterFunctionalGroup.ShapeFormatShapeSize);
			// Only charts get IsChart set to true and the chart and plot area metrics filled. For
			// any other shape these wrappers keep their constructed values. GraphHeight and
			// GraphWidth repeat the shape's Height and Width under chart-specific wrappers.
			if (shape.IsChart())
			{
				IsChart.Value = true;
				GraphHeight.Value = shape.Height;
				GraphWidth.Value = shape.Width;
				ChartAreaTop.Value = shape.Chart.ChartAreaTop;
				ChartAreaLeft.Value = shape.Chart.ChartAreaLeft;
				ChartAreaHeight.Value = shape.Chart.ChartAreaHeight;
				ChartAreaWidth.Value = shape.Chart.ChartAreaWidth;
				PlotAreaTop.Value = shape.Chart.PlotAreaTop;
				PlotAreaLeft.Value = shape.Chart.PlotAreaLeft;
				PlotAreaHeight.Value = shape.Chart.PlotAreaHeight;
				PlotAreaWidth.Value = shape.Chart.PlotAreaWidth;
				PlotAreaInsideHeight.Value = shape.Chart.PlotAreaInsideHeight;
				PlotAreaInsideWidth.Value = shape.Chart.PlotAreaInsideWidth;
				PlotAreaInsideTop.Value = shape.Chart.PlotAreaInsideTop;
				PlotAreaInsideLeft.Value = shape.Chart.PlotAreaInsideLeft;
			}
			Name.Value = shape.Name;
			// Fill visibility and fill type are read for every shape. Transparency and colors are
			// read only when HasFill holds, and each color only when its own RGB can be read. A
			// fill whose fore color is unreadable can therefore still record its back color.
			IsFillVisible.Value = shape.FillVisible;
			if (shape.HasFill())
			{
				FillTransparency.Value = shape.FillTransparency;
				if (shape.CanGetFillForeColorRgb())
				{
					FillForeColor.Value = shape.FillForeColor;
				}
				if (shape.CanGetFillBackColorRgb())
				{
					FillBackColor.Value = shape.FillBackColor;
				}
			}
			FillType.Value = shape.FillType;
			// The fill format object is captured only for gradient fills. For the test, FillType
			// is read from the shape a second time rather than from the wrapper.
			if (shape.FillType == MsoFillType.msoFillGradient)
			{
				FillGradient.Value = shape.FillFormat;
			}
			// Line visibility is always read. Color, weight, dash style and arrowheads are read
			// only when HasLine holds, and the color additionally requires a readable RGB.
			IsLineVisible.Value = shape.LineVisible;
			if (shape.HasLine())
			{
				if (shape.CanGetLineForeColorRgb())
				{
					LineRgb.Value = shape.LineForeColor;
				}
				LineWeight.Value = shape.LineWeight;
				LineDashStyle.Value = shape.LineDashStyle;
				BeginArrowheadStyle.Value = shape.LineBeginArrowheadStyle;
				EndArrowheadStyle.Value = shape.LineEndArrowheadStyle;
			}
			Type.Value = shape.AutoShapeType;
			// Adjustments are recorded only for shapes that report having them. Otherwise the
			// wrapper stays as constructed.
			if (shape.HasAdjustments())
			{
				Adjustments.Value = shape.Adjustments;
			}
			// The callout values depend on shape.Type (an MsoShapeType), not on the AutoShapeType
			// stored in Type just above.
			if (shape.Type == MsoShapeType.msoCallout)
			{
				CalloutType.Value = shape.CalloutType;
				CalloutGap.Value = shape.CalloutGap;
				CalloutAngle.Value = shape.CalloutAngle;
			}
			// Size and position are recorded for every shape, charts included, whatever branches
			// ran before.
			Height.Value = shape.Height;
			Width.Value = shape.Width;
			Top.Value = shape.Top;
			Left.Value = shape.Left;
			// All text-related values, including the per-level bullet lists, are read only when
			// the shape has a text frame. Without one they keep their constructed values and the
			// lists are never created.
			if (shape.HasTextFrame())
			{
				// The font and alignment values come from Paragraphs() with no arguments, which is
				// also re-read for each property.
				FontName.Value = shape.Paragraphs().Font.Name;
				FontSize.Value = shape.Paragraphs().Font.Size;
				// FontRgb is set only when the font color's RGB is readable. CreateFromWin32
				// combines the Win32 RGB with the color's Brightness and TintAndShade into one
				// PuColor.
				if (shape.Paragraphs().Font.Color.CanGetRgb())
				{
					ColorFormat color = shape.Paragraphs().Font.Color;
					FontRgb.Value = PuColor.CreateFromWin32(color.RGB, color.Brightness, color.TintAndShade);
				}
				FontBold.Value = shape.Paragraphs().Font.Bold;
				FontItalic.Value = shape.Paragraphs().Font.Italic;
				FontUnderline.Value = shape.Paragraphs().Font.Underline;
				// Character spacing, margins and anchors come from shape-level properties rather
				// than from the paragraph font.
				FontCharactersSpacing.Value = shape.FontCharactersSpacing;
				MarginTop.Value = shape.MarginTop;
				MarginBottom.Value = shape.MarginBottom;
				MarginLeft.Value = shape.MarginLeft;
				MarginRight.Value = shape.MarginRight;
				VerticalAnchor.Value = shape.VerticalAnchor;
				HorizontalAnchor.Value = shape.HorizontalAnchor;
				Alignment.Value = shape.Paragraphs().ParagraphFormat.Alignment;
				// Shape-level paragraph spacing, stored once. The per-level equivalents are
				// gathered in the loop below.
				MainLineRuleWithin.Value = shape.ParagraphFormatLineRuleWithin;
				MainSpaceWithin.Value = shape.ParagraphFormatSpaceWithin;
				MainLineRuleBefore.Value = shape.ParagraphFormatLineRuleBefore;
				MainSpaceBefore.Value = shape.ParagraphFormatSpaceBefore;
				MainLineRuleAfter.Value = shape.ParagraphFormatLineRuleAfter;
				MainSpaceAfter.Value = shape.ParagraphFormatSpaceAfter;
				FontFillType.Value = shape.FontFillType;
				// As with the shape fill, the font fill format is kept only when the font fill is
				// a gradient.
				if (shape.FontFillType == MsoFillType.msoFillGradient)
				{
					FontFillGradient.Value = shape.FontFillFormat;
				}
				// All fifteen per-level lists are created fresh and then appended in lockstep.
				// Index k in every list therefore describes the same paragraph, the one sampled
				// for indent level Indentation.Value[k].
				Indentation.Value = new List<int>();
				BulletType.Value = new List<PpBulletType>();
				BulletImage.Value = new List<string>();
				BulletRelativeSize.Value = new List<float>();
				BulletFontSize.Value = new List<float>();
				BulletFontName.Value = new List<string>();
				BulletCharacter.Value = new List<int>();
				BulletRgb.Value = new List<PuColor>();
				ParagraphLineRuleWithin.Value = new List<MsoTriState>();
				ParagraphSpaceWithin.Value = new List<float>();
				ParagraphLineRuleBefore.Value = new List<MsoTriState>();
				ParagraphSpaceBefore.Value = new List<float>();
				ParagraphLineRuleAfter.Value = new List<MsoTriState>();
				ParagraphSpaceAfter.Value = new List<float>();
				BulletUseTextColor.Value = new List<MsoTriState>();
				// Indent levels already sampled. It makes each level contribute at most one entry
				// to the lists.
				HashSet<int> hashSet = new HashSet<int>();
				// Paragraphs are indexed from 1 up to Count inclusive, matching the 1-based
				// PowerPoint collection. Count is re-read from the shape on every pass.
				for (int i = 1; i <= shape.Paragraphs(-1, -1).Count; i++)
				{
					TextRange textRange = shape.Paragraphs(i);
					// colorManager is used only here, to wrap the paragraph format for reading its
					// bullet and spacing values.
					IPptParagraphFormat iPptParagraphFormat = PptParagraphFormatFactories.CreateReadOnlyParagraphFormat(textRange.ParagraphFormat, colorManager);
					// Only the first paragraph at each indent level that has a bullet other than
					// none or numbered is sampled. Example: symbol bullets at levels 1, 1, 2, 1
					// give Indentation [1, 2], and the second and fourth paragraphs add nothing. A
					// level whose first paragraph is plain or numbered can still be sampled from a
					// later bulleted paragraph, because the set is updated only inside this
					// branch.
					if (iPptParagraphFormat.Bullet.Type != PpBulletType.ppBulletNone && iPptParagraphFormat.Bullet.Type != PpBulletType.ppBulletNumbered && !hashSet.Contains(textRange.IndentLevel))
					{
						hashSet.Add(textRange.IndentLevel);
						Indentation.Value.Add(textRange.IndentLevel);
						BulletType.Value.Add(iPptParagraphFormat.Bullet.Type);
						if (iPptParagraphFormat.Bullet.Type == PpBulletType.ppBulletPicture)
						{
							// Picture bullets get a path under TechnicalDocumentsFolderPath named
							// after the indent level: level 2 gives custom_bullet_2.png. This code
							// only builds the path and writes no file.
							BulletImage.Value.Add(Path.Combine(ApplicationPaths.TechnicalDocumentsFolderPath, $"{"custom_bullet_"}{textRange.IndentLevel}{".png"}"));
						}
						else
						{
							// Non-picture bullets store an empty string, so BulletImage stays
							// index-aligned with Indentation.
							BulletImage.Value.Add("");
						}
						// Size, font name and character are recorded for every sampled bullet
						// type, picture bullets included.
						BulletRelativeSize.Value.Add(iPptParagraphFormat.Bullet.RelativeSize);
						BulletFontSize.Value.Add(iPptParagraphFormat.Bullet.FontSize);
						BulletFontName.Value.Add(iPptParagraphFormat.Bullet.FontName);
						BulletCharacter.Value.Add(iPptParagraphFormat.Bullet.Character);
						// A bullet color is recorded when its RGB can be read. Otherwise a default
						// entry keeps BulletRgb index-aligned with Indentation.
						if (iPptParagraphFormat.Bullet.CanGetFontColorRgb())
						{
							BulletRgb.Value.Add(iPptParagraphFormat.Bullet.FontColor);
						}
						else
						{
							BulletRgb.Value.Add(default(PuColor));
						}
						// Spacing is stored per sampled paragraph, in the same slot as its bullet
						// values, so that paragraph's spacing can differ from the Main* values.
						ParagraphLineRuleWithin.Value.Add(iPptParagraphFormat.LineRuleWithin);
						ParagraphSpaceWithin.Value.Add(iPptParagraphFormat.SpaceWithin);
						ParagraphLineRuleBefore.Value.Add(iPptParagraphFormat.LineRuleBefore);
						ParagraphSpaceBefore.Value.Add(iPptParagraphFormat.SpaceBefore);
						ParagraphLineRuleAfter.Value.Add(iPptParagraphFormat.LineRuleAfter);
						ParagraphSpaceAfter.Value.Add(iPptParagraphFormat.SpaceAfter);
						BulletUseTextColor.Value.Add(iPptParagraphFormat.Bullet.UseTextColor);
					}
				}
				// With the levels 1, 1, 2, 1 example this is 2. When no paragraph qualifies it is
				// 0 and every list is empty but non-null.
				BulletIndentLevels.Value = hashSet.Count;
				// Text is captured only when the text frame actually holds text. A frame that
				// exists but is empty leaves Text as constructed.
				if (shape.HasText())
				{
					Text.Value = shape.TextFrameText;
				}
			}
		}

		/// <summary>
		/// True only when a source shape was given and at least one registered wrapper reports
		/// Updated. This class reads that flag but never sets it directly.
		/// </summary>
		internal bool CanPaste
		{
			get
			{
				if (_shape != null)
				{
					return Properties.Any((ISmartPainterProperty p) => p.Updated);
				}
				return false;
			}
		}

		/// <summary>
		/// Every wrapper in creation order, filled by the property setters. CanPaste and
		/// GetProperties scan it, so a wrapper never assigned through its setter would be invisible
		/// to both.
		/// </summary>
		private List<ISmartPainterProperty> Properties { get; }

		/// <summary>
		/// Shape name, grouped as None.
		/// </summary>
		internal SmartPainterProperty<string> Name
		{
			get
			{
				return _name;
			}
			private set
			{
				_name = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Set only when the shape has a fill whose fore color RGB can be read.
		/// </summary>
		internal SmartPainterProperty<PuColor> FillForeColor
		{
			get
			{
				return _fillForeColor;
			}
			private set
			{
				_fillForeColor = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Set only when the shape has a fill whose back color RGB can be read.
		/// </summary>
		internal SmartPainterProperty<PuColor> FillBackColor
		{
			get
			{
				return _fillBackColor;
			}
			private set
			{
				_fillBackColor = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Read for every shape, whether or not it has a fill.
		/// </summary>
		internal SmartPainterProperty<MsoTriState> IsFillVisible
		{
			get
			{
				return _isFillVisible;
			}
			private set
			{
				_isFillVisible = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Read only when the shape has a fill.
		/// </summary>
		internal SmartPainterProperty<float> FillTransparency
		{
			get
			{
				return _fillTransparency;
			}
			private set
			{
				_fillTransparency = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<MsoFillType> FillType
		{
			get
			{
				return _fillType;
			}
			private set
			{
				_fillType = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Holds the shape's fill format object, and only for gradient fills.
		/// </summary>
		internal SmartPainterProperty<IFillFormat> FillGradient
		{
			get
			{
				return _fillGradient;
			}
			private set
			{
				_fillGradient = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Set only when the shape has a line whose color RGB is readable.
		/// </summary>
		internal SmartPainterProperty<PuColor> LineRgb
		{
			get
			{
				return _lineRgb;
			}
			private set
			{
				_lineRgb = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<MsoTriState> IsLineVisible
		{
			get
			{
				return _isLineVisible;
			}
			private set
			{
				_isLineVisible = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Read only when the shape has a line.
		/// </summary>
		internal SmartPainterProperty<float> LineWeight
		{
			get
			{
				return _lineWeight;
			}
			private set
			{
				_lineWeight = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<MsoLineDashStyle> LineDashStyle
		{
			get
			{
				return _lineDashStyle;
			}
			private set
			{
				_lineDashStyle = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Read only when the shape has a line, and grouped as None.
		/// </summary>
		internal SmartPainterProperty<MsoArrowheadStyle> BeginArrowheadStyle
		{
			get
			{
				return _beginArrowheadStyle;
			}
			private set
			{
				_beginArrowheadStyle = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<MsoArrowheadStyle> EndArrowheadStyle
		{
			get
			{
				return _endArrowheadStyle;
			}
			private set
			{
				_endArrowheadStyle = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// The shape's AutoShapeType, read for every shape.
		/// </summary>
		internal SmartPainterProperty<MsoAutoShapeType> Type
		{
			get
			{
				return _type;
			}
			private set
			{
				_type = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Read for every shape and shared with the chart wrappers in ShapeFormatShapeSize.
		/// </summary>
		internal SmartPainterProperty<float> Height
		{
			get
			{
				return _height;
			}
			private set
			{
				_height = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<float> Width
		{
			get
			{
				return _width;
			}
			private set
			{
				_width = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Top and Left form the Position group, which no other wrapper uses.
		/// </summary>
		internal SmartPainterProperty<float> Top
		{
			get
			{
				return _top;
			}
			private set
			{
				_top = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<float> Left
		{
			get
			{
				return _left;
			}
			private set
			{
				_left = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Read from the whole-text font, and only when the shape has a text frame.
		/// </summary>
		internal SmartPainterProperty<string> FontName
		{
			get
			{
				return _fontName;
			}
			private set
			{
				_fontName = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Grouped as None, so AnyUpdated for a text-format group never counts it.
		/// </summary>
		internal SmartPainterProperty<string> Text
		{
			get
			{
				return _text;
			}
			private set
			{
				_text = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<float> FontSize
		{
			get
			{
				return _fontSize;
			}
			private set
			{
				_fontSize = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Set only when the font color RGB is readable. It combines RGB, brightness and
		/// tint/shade.
		/// </summary>
		internal SmartPainterProperty<PuColor> FontRgb
		{
			get
			{
				return _fontRgb;
			}
			private set
			{
				_fontRgb = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<MsoTriState> FontBold
		{
			get
			{
				return _fontBold;
			}
			private set
			{
				_fontBold = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<MsoTriState> FontItalic
		{
			get
			{
				return _fontItalic;
			}
			private set
			{
				_fontItalic = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<MsoTriState> FontUnderline
		{
			get
			{
				return _fontUnderline;
			}
			private set
			{
				_fontUnderline = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<MsoFillType> FontFillType
		{
			get
			{
				return _fontFillType;
			}
			private set
			{
				_fontFillType = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Holds the font fill format object, and only when the font fill is a gradient.
		/// </summary>
		internal SmartPainterProperty<IFillFormat> FontFillGradient
		{
			get
			{
				return _fontFillGradient;
			}
			private set
			{
				_fontFillGradient = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// The four margins make up the TextFormatMargins group.
		/// </summary>
		internal SmartPainterProperty<float> MarginTop
		{
			get
			{
				return _marginTop;
			}
			private set
			{
				_marginTop = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<float> MarginBottom
		{
			get
			{
				return _marginBottom;
			}
			private set
			{
				_marginBottom = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<float> MarginLeft
		{
			get
			{
				return _marginLeft;
			}
			private set
			{
				_marginLeft = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<float> MarginRight
		{
			get
			{
				return _marginRight;
			}
			private set
			{
				_marginRight = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// The anchors share TextFormatTextAnchor with Alignment.
		/// </summary>
		internal SmartPainterProperty<MsoVerticalAnchor> VerticalAnchor
		{
			get
			{
				return _verticalAnchor;
			}
			private set
			{
				_verticalAnchor = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<MsoHorizontalAnchor> HorizontalAnchor
		{
			get
			{
				return _horizontalAnchor;
			}
			private set
			{
				_horizontalAnchor = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// One bullet type per sampled indent level, never ppBulletNone or ppBulletNumbered.
		/// </summary>
		internal SmartPainterProperty<List<PpBulletType>> BulletType
		{
			get
			{
				return _bulletType;
			}
			private set
			{
				_bulletType = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Per level: a file path for picture bullets, or an empty string otherwise.
		/// </summary>
		internal SmartPainterProperty<List<string>> BulletImage
		{
			get
			{
				return _bulletImage;
			}
			private set
			{
				_bulletImage = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<List<float>> BulletRelativeSize
		{
			get
			{
				return _bulletRelativeSize;
			}
			private set
			{
				_bulletRelativeSize = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<List<string>> BulletFontName
		{
			get
			{
				return _bulletFontName;
			}
			private set
			{
				_bulletFontName = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<List<float>> BulletFontSize
		{
			get
			{
				return _bulletFontSize;
			}
			private set
			{
				_bulletFontSize = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<List<int>> BulletCharacter
		{
			get
			{
				return _bulletCharacter;
			}
			private set
			{
				_bulletCharacter = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Per level: the bullet color, or default(PuColor) when its RGB cannot be read.
		/// </summary>
		internal SmartPainterProperty<List<PuColor>> BulletRgb
		{
			get
			{
				return _bulletRgb;
			}
			private set
			{
				_bulletRgb = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<List<MsoTriState>> BulletUseTextColor
		{
			get
			{
				return _bulletUseTextColor;
			}
			private set
			{
				_bulletUseTextColor = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Per level: spacing rules and amounts, stored in the same slot order as Indentation.
		/// </summary>
		internal SmartPainterProperty<List<MsoTriState>> ParagraphLineRuleWithin
		{
			get
			{
				return _paragraphLineRuleWithin;
			}
			private set
			{
				_paragraphLineRuleWithin = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<List<float>> ParagraphSpaceWithin
		{
			get
			{
				return _paragraphSpaceWithin;
			}
			private set
			{
				_paragraphSpaceWithin = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<List<MsoTriState>> ParagraphLineRuleBefore
		{
			get
			{
				return _paragraphLineRuleBefore;
			}
			private set
			{
				_paragraphLineRuleBefore = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<List<float>> ParagraphSpaceBefore
		{
			get
			{
				return _paragraphSpaceBefore;
			}
			private set
			{
				_paragraphSpaceBefore = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<List<MsoTriState>> ParagraphLineRuleAfter
		{
			get
			{
				return _paragraphLineRuleAfter;
			}
			private set
			{
				_paragraphLineRuleAfter = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<List<float>> ParagraphSpaceAfter
		{
			get
			{
				return _paragraphSpaceAfter;
			}
			private set
			{
				_paragraphSpaceAfter = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// The distinct indent levels, in order of first appearance, that supplied bullet data. It
		/// is the key for every per-level list.
		/// </summary>
		internal SmartPainterProperty<List<int>> Indentation
		{
			get
			{
				return _indentation;
			}
			private set
			{
				_indentation = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Count of distinct sampled levels, equal to Indentation.Value.Count when the text frame
		/// branch ran.
		/// </summary>
		internal SmartPainterProperty<int> BulletIndentLevels
		{
			get
			{
				return _bulletIndentLevels;
			}
			private set
			{
				_bulletIndentLevels = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Read from the whole-text paragraph format and grouped with the anchors.
		/// </summary>
		internal SmartPainterProperty<PpParagraphAlignment> Alignment
		{
			get
			{
				return _alignment;
			}
			private set
			{
				_alignment = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Recorded only when the shape has adjustments. It shares ShapeFormatAngles with the
		/// callout values.
		/// </summary>
		internal SmartPainterProperty<OfficeAdjustments> Adjustments
		{
			get
			{
				return _adjustments;
			}
			private set
			{
				_adjustments = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// The callout values are filled only when shape.Type is msoCallout.
		/// </summary>
		internal SmartPainterProperty<MsoCalloutType> CalloutType
		{
			get
			{
				return _calloutType;
			}
			private set
			{
				_calloutType = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<float> CalloutGap
		{
			get
			{
				return _calloutGap;
			}
			private set
			{
				_calloutGap = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<MsoCalloutAngleType> CalloutAngle
		{
			get
			{
				return _calloutAngle;
			}
			private set
			{
				_calloutAngle = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Shape-level spacing rules, read whenever a text frame exists, whether or not any
		/// paragraph has bullets.
		/// </summary>
		internal SmartPainterProperty<MsoTriState> MainLineRuleWithin
		{
			get
			{
				return _mainLineRuleWithin;
			}
			private set
			{
				_mainLineRuleWithin = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<float> MainSpaceWithin
		{
			get
			{
				return _mainSpaceWithin;
			}
			private set
			{
				_mainSpaceWithin = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<MsoTriState> MainLineRuleBefore
		{
			get
			{
				return _mainLineRuleBefore;
			}
			private set
			{
				_mainLineRuleBefore = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<float> MainSpaceBefore
		{
			get
			{
				return _mainSpaceBefore;
			}
			private set
			{
				_mainSpaceBefore = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<MsoTriState> MainLineRuleAfter
		{
			get
			{
				return _mainLineRuleAfter;
			}
			private set
			{
				_mainLineRuleAfter = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<float> MainSpaceAfter
		{
			get
			{
				return _mainSpaceAfter;
			}
			private set
			{
				_mainSpaceAfter = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// True only for chart shapes. For other shapes it keeps its constructed value.
		/// </summary>
		internal SmartPainterProperty<bool> IsChart
		{
			get
			{
				return _isChart;
			}
			private set
			{
				_isChart = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Same numbers as Height and Width, but recorded only for charts.
		/// </summary>
		internal SmartPainterProperty<float> GraphHeight
		{
			get
			{
				return _graphHeight;
			}
			private set
			{
				_graphHeight = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<float> GraphWidth
		{
			get
			{
				return _graphWidth;
			}
			private set
			{
				_graphWidth = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Chart area metrics, copied from the shape's chart only when IsChart is set.
		/// </summary>
		internal SmartPainterProperty<double> ChartAreaTop
		{
			get
			{
				return _chartAreaTop;
			}
			private set
			{
				_chartAreaTop = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<double> ChartAreaLeft
		{
			get
			{
				return _chartAreaLeft;
			}
			private set
			{
				_chartAreaLeft = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<double> ChartAreaHeight
		{
			get
			{
				return _chartAreaHeight;
			}
			private set
			{
				_chartAreaHeight = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<double> ChartAreaWidth
		{
			get
			{
				return _chartAreaWidth;
			}
			private set
			{
				_chartAreaWidth = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Plot area outer and inside metrics, copied only for charts.
		/// </summary>
		internal SmartPainterProperty<double> PlotAreaTop
		{
			get
			{
				return _plotAreaTop;
			}
			private set
			{
				_plotAreaTop = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<double> PlotAreaLeft
		{
			get
			{
				return _plotAreaLeft;
			}
			private set
			{
				_plotAreaLeft = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<double> PlotAreaHeight
		{
			get
			{
				return _plotAreaHeight;
			}
			private set
			{
				_plotAreaHeight = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<double> PlotAreaWidth
		{
			get
			{
				return _plotAreaWidth;
			}
			private set
			{
				_plotAreaWidth = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<double> PlotAreaInsideHeight
		{
			get
			{
				return _plotAreaInsideHeight;
			}
			private set
			{
				_plotAreaInsideHeight = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<double> PlotAreaInsideWidth
		{
			get
			{
				return _plotAreaInsideWidth;
			}
			private set
			{
				_plotAreaInsideWidth = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<double> PlotAreaInsideTop
		{
			get
			{
				return _plotAreaInsideTop;
			}
			private set
			{
				_plotAreaInsideTop = value;
				Properties.Add(value);
			}
		}

		internal SmartPainterProperty<double> PlotAreaInsideLeft
		{
			get
			{
				return _plotAreaInsideLeft;
			}
			private set
			{
				_plotAreaInsideLeft = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// Uses an init accessor, so it can be assigned only during construction. It still
		/// registers itself in Properties.
		/// </summary>
		internal SmartPainterProperty<float> FontCharactersSpacing
		{
			get
			{
				return _fontCharactersSpacing;
			}
			private init
			{
				_fontCharactersSpacing = value;
				Properties.Add(value);
			}
		}

		/// <summary>
		/// True when any wrapper whose group equals functionalGroup reports Updated. A group with
		/// no wrappers gives false.
		/// </summary>
		internal bool AnyUpdated(SmartPainterFunctionalGroup functionalGroup)
		{
			return GetProperties(functionalGroup).Any((ISmartPainterProperty p) => p.Updated);
		}

		/// <summary>
		/// A lazy filter over the live Properties list, matched by exact group equality and
		/// re-evaluated on each enumeration.
		/// </summary>
		private IEnumerable<ISmartPainterProperty> GetProperties(SmartPainterFunctionalGroup functionalGroup)
		{
			return Properties.Where((ISmartPainterProperty p) => p.FunctionalGroup == functionalGroup);
		}
	}
}
