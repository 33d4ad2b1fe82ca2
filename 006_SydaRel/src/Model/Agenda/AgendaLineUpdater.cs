/*
 * Base class for one agenda line, which is a set of shapes keyed by role within a section entry.
 * Subclasses supply font sizes, shape sizes and the layout in UpdateLine. The shared helpers
 * resize shapes around their centre, measure the line's bounding box and shift the line so it sits
 * a set margin below the previous line.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.Model.Scientific;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Agenda;

public abstract partial class AgendaLineUpdater
{
    /// <summary>
    /// None means every shape is resized; any other value limits resizing to the shape of that
    /// type.
    /// </summary>
    private AgendaShapeType _selectedShapeType;

    protected AgendaLineUpdater(int sectionIndex, int sectionLevel, AgendaShapeType selectedShapeType)
    {
        _selectedShapeType = selectedShapeType;
        SectionIndex = sectionIndex;
        SectionLevel = sectionLevel;
        Shapes = new Dictionary<AgendaShapeType, PptShape>();
    }

    public abstract ShapePosition UpdateLine(ShapePosition previousLinePosition);
    protected abstract float GetFontSize(AgendaShapeType shapeType);
    protected abstract (double Width, double Height) GetSize(AgendaShapeType shapeType);
    public int SectionIndex { get; }
    public int SectionLevel { get; }
    public Dictionary<AgendaShapeType, PptShape> Shapes { get; }

    public void AddShape(PptShape shape, AgendaShapeType shapeType)
    {
        // Dictionary.Add throws if a shape of this type is already registered, so each line holds
        // at most one shape per type.
        Shapes.Add(shapeType, shape);
    }

    /// <summary>
    /// A negative width from GetSize keeps the current width. Top then moves by half the height
    /// change so the vertical centre stays put; for example, shrinking from 40 to 20 moves Top down
    /// by 10. Left is adjusted the same way when the width changes.
    /// </summary>
    protected void UpdateShapeSize(PptShape shape, AgendaShapeType shapeType)
    {
        var (width, height) = GetSize(shapeType);
        var topPrev = shape.Top;
        var leftPrev = shape.Left;
        var widthPrev = shape.Width;
        var heightPrev = shape.Height;

        shape.Height = (float)height;
        if (width >= 0) shape.Width = (float)width;

        shape.Top += (topPrev + heightPrev) / 2 - (shape.Top + shape.Height) / 2;
        if (width >= 0) shape.Left += (leftPrev + widthPrev) / 2 - (shape.Left + shape.Width) / 2;
    }

    /// <summary>
    /// Shapes without text keep their font size.
    /// </summary>
    private void UpdateShapeFontSize(PptShape shape, AgendaShapeType shapeType)
    {
        if (!shape.HasText())
        {
            return;
        }

        shape.FontSize = GetFontSize(shapeType);
    }

    /// <summary>
    /// A previousLineBottom of float.MinValue is treated as having no line above, and nothing
    /// moves. Otherwise every shape shifts so the gap to the previous bottom equals margin. For
    /// example, with bottom 100, topMost 130 and margin 10, delta is -20, shapes move up 20, and
    /// the method returns 110.
    /// </summary>
    protected float ApplyVerticalMargin(float topMost, float previousLineBottom, float margin)
    {
        if (previousLineBottom.EqualsTo(float.MinValue))
        {
            return topMost;
        }

        var delta = margin - (topMost - previousLineBottom);

        foreach (var shape in Shapes.Values)
        {
            shape.Top += delta;
        }

        return topMost + delta;
    }

    protected void UpdateAllShapeSizes()
    {
        foreach (var shape in Shapes)
        {
            if (_selectedShapeType != AgendaShapeType.None && _selectedShapeType != shape.Key) continue;
            
            UpdateShapeSize(shape.Value, shape.Key);
            UpdateShapeFontSize(shape.Value, shape.Key);
        }
    }
    
    /// <summary>
    /// Gives the bounding box over all shapes. With no shapes it returns the MaxValue/MinValue
    /// starting values, and that bottom of float.MinValue is what ApplyVerticalMargin treats as
    /// having no previous line.
    /// </summary>
    public ShapePosition GetLinePosition()
    {
        var top = float.MaxValue;
        var bottom = float.MinValue;
        var left = float.MaxValue;
        var right = float.MinValue;

        foreach (var shape in Shapes.Values)
        {
            top = Math.Min(top, shape.Top);
            bottom = Math.Max(bottom, shape.Top + shape.Height);
            left = Math.Min(left, shape.Left);
            right = Math.Max(right, shape.Left + shape.Width);
        }

        return new ShapePosition(top, bottom, left, right);
    }
    
    public virtual void MoveLine(float topDelta, float leftDelta)
    {
        foreach (var shape in Shapes.Values)
        {
            shape.Top -= topDelta;
        }
    }
}
