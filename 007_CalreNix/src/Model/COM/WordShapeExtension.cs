using System;
using System.Runtime.InteropServices.ComTypes;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using ZaltaVan.Model;
using ZaltaVan.Model.COM;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Serialization;

namespace CalreNix.Model.COM;

        /// <summary>
        /// Provides extension methods for the Microsoft Word <see cref="Shape"/> class,
        /// allowing convenient checks and manipulations related to shape type, fill,
        /// line, text frame and serialized metadata stored in the alternative text.
        /// </summary>
public static partial class WordShapeExtension
{
    /// <summary>
    /// Determines whether the specified shape is a SmartArt shape.
    /// </summary>
    /// <param name="shape">The <see cref="Shape"/> to check.</param>
    /// <returns>
    /// True if the shape is a SmartArt shape; otherwise false.
    /// </returns>
    public static bool IsSmartArt(this Shape shape)
    {
        try
        {
            // Shape kinds that do not implement HasSmartArt throw NotImplementedException; that
            // case means "not SmartArt". Other exceptions propagate to the caller.
            return shape.HasSmartArt == MsoTriState.msoTrue;
        }
        catch (NotImplementedException)
        {
            return false;
        }
    }


    /// <summary>
    /// Checks whether the given shape supports a visible fill by temporarily toggling the fill visibility.
    /// </summary>
    /// <param name="shape">The <see cref="Shape"/> instance to test.</param>
    /// <returns>True if the fill can be made visible and restored; false if an error occurs.</returns>
    public static bool CanHaveFill(this Shape shape)
    {
        try
        {
            // Probe by writing: reading Visible alone does not show whether the shape accepts a
            // fill, so the setter is called and the original state is written back. Shapes that
            // reject a fill throw here and yield false.
            var state = shape.Fill.Visible;
            shape.Fill.Visible = MsoTriState.msoTrue;
            shape.Fill.Visible = state;
            return true;
        }
        catch (Exception ex)
        {
            LogHelper.Error(ex);
            return false;
        }
    }



    /// <summary>
    /// Returns true when the shape's outline visibility can be set and restored, false (with the
    /// error logged) when the shape throws on it.
    /// </summary>
    public static bool CanHaveLine(this Shape shape)
    {
        try
        {
            // Same write-and-restore probe as CanHaveFill, applied to the outline; the original
            // visibility is restored before returning true.
            var state = shape.Line.Visible;
            shape.Line.Visible = MsoTriState.msoTrue;
            shape.Line.Visible = state;
            return true;

        }
        catch (Exception ex)
        {
            LogHelper.Error(ex);
            return false;
        }
    }

    /// <summary>
    /// Determines whether the specified shape is a chart shape.
    /// </summary>
    /// <param name="shape">The <see cref="Shape"/> to check.</param>
    /// <returns>True if the shape is a chart shape, false otherwise.</returns>
    public static bool IsChart(this Shape shape)
    {
        try
        {
            // As with SmartArt, only NotImplementedException is treated as "no chart"; other COM
            // errors are not caught.
            return shape.HasChart == MsoTriState.msoTrue;
        }
        catch (NotImplementedException)
        {
            return false;
        }
    }
    /// <summary>
    /// Determina se a shape é uma linha (tem borda e não tem TextFrame).
    /// </summary>
    public static bool IsLine(this Shape shape)
    {
        try
        {
            // A shape counts as a line only when its outline is visible; a shape with a hidden
            // outline is never a line here, even if it has no text frame.
            return shape.HasLine() && !shape.HasTextFrame();
        }
        catch (Exception ex)
        {
            LogHelper.Error(ex);
            return false;
        }
    }
    /// <summary>
    /// Verifica se a shape possui preenchimento (fill) visível.
    /// Retorna false caso não seja possível determinar.
    /// </summary>
    public static bool HasFill(this Shape shape)
    {
        try
        {
            return shape.Fill.Visible.IsTrue();
        }
        catch (Exception ex)
        {
            LogHelper.Error(ex);
            return false;
        }
    }

    /// <summary>
    /// Verifica se a shape possui linha (line) visível.
    /// Retorna false caso não seja possível determinar.
    /// </summary>
    public static bool HasLine(this Shape shape)
    {
        try
        {
            return shape.Line.Visible.IsTrue();
        }
        catch (Exception)
        {
            return false;
        }
    }
    /// <summary>
    /// Determina se a shape é um grupo, validando se é do tipo msoGroup e se possui shapes internas.
    /// </summary>
    public static bool IsGroup(this Shape shape)
    {
        try
        {
            // A group shape with zero items is reported as not a group, so callers can iterate
            // GroupItems without an empty case.
            if (shape.Type != MsoShapeType.msoGroup)
                return false;

            // Um grupo válido deve ter pelo menos 1 shape dentro
            if (shape.GroupItems.Count > 0)
                return true;

            return false;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Verifica se a shape possui text frame válido (não nulo).
    /// </summary>
    public static bool HasTextFrame(this Shape shape)
    {
        try
        {
            return shape.TextFrame != null;
        }
        catch (Exception e)
        {
            LogHelper.Error(e);
            return false;
        }
    }

    /// <summary>
    /// Verifica se a shape possui uma chave de AlternativeText específica.
    /// </summary>
    public static bool HasAlternativeTextKey(this Shape shape, string key)
    {
        try
        {
            if (string.IsNullOrEmpty(shape.AlternativeText))
                return false;

            // Alternative text holds a single serialized key/value pair, so one shape carries at
            // most one key. Text that fails to deserialize lands in the catch and counts as "key
            // absent".
            var tag = shape.AlternativeText.Deserialize<PuKeyValue>();
            if (tag == null)
                return false;

            return tag.Key == key;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Define ou sobrescreve o valor de uma chave no AlternativeText.
    /// </summary>
    public static void SetAlternativeTextKeyValue(this Shape shape, string key, string value)
    {
        try
        {
            // Overwrites the whole alternative text, discarding any user-written description and
            // any previously stored key.
            shape.AlternativeText = new PuKeyValue(key, value).Serialize();
        }
        catch (Exception ex)
        {
            LogHelper.Error(ex);
        }
    }

    /// <summary>
    /// Obtém o valor associado ao uma chave específica no AlternativeText.
    /// </summary>
    public static string GetAlternativeTextValue(this Shape shape, string key)
    {
        try
        {
            // Checking the key first means a stored value under a different key is never returned;
            // an empty string stands for both "no key" and "error".
            if (!shape.HasAlternativeTextKey(key))
                return string.Empty;

            return shape.AlternativeText.Deserialize<PuKeyValue>().Value;
        }
        catch (Exception e)
        {
            LogHelper.Error(e);
            return string.Empty;
        }
    }

    /// <summary>
    /// Determines whether the shape has a text frame that contains text.
    /// </summary>
    /// <param name="shape">The <see cref="Shape"/> to check.</param>
    /// <returns>True if the shape has a text frame with text; false otherwise.</returns>
    public static bool HasText(this Shape shape)
    {
        // TextFrame.HasText is an int here; any non-zero value counts as text.
        if (shape.HasTextFrame() && shape.TextFrame.HasText != 0)
            return true;

        return false;
    }


    /// <summary>
    /// Removes all margins (bottom, top, left, right) from the shape's TextFrame2.
    /// </summary>
    /// <param name="shape">The <see cref="Shape"/> instance whose text margins will be reset.</param>
    public static void RemoveMargins(this Shape shape)
    {
        RemoveMarginsDynamic(shape);
    }
    /// <summary>
    /// Late-bound so any object exposing TextFrame2 can be passed, including ones not typed as Word
    /// Shape; a missing member throws at run time and nothing here catches it.
    /// </summary>
    public static void RemoveMarginsDynamic(dynamic shape)
    {
        // Remove margins BOTTOM
        shape.TextFrame2.MarginBottom = 0;

        // Remove margins TOP
        shape.TextFrame2.MarginTop = 0;

        // Remove margins LEFT
        shape.TextFrame2.MarginLeft = 0;

        // Remove margins RIGHT
        shape.TextFrame2.MarginRight = 0;
    }

    /// <summary>
    /// Remove shape effects from a specific shape
    /// </summary>
    /// <param name="shape">The shape to remove effects from</param>
    /// <returns>True if any operation succeeded, false otherwise</returns>
    internal static bool RemoveShapeEffects(this Shape shape)
    {
        // Primeiro, tenta remover bevel 3D
        bool bevelSucceeded = TryRemoveBevel(shape);

        // The bevel result is passed on so the overload can report success if either the bevel
        // step or its own effect removal succeeded.
        return RemoveShapeEffects(shape, bevelSucceeded);
    }

    /// <summary>
    /// Late-bound twin of RemoveShapeEffects for objects not typed as Word Shape; the overload is
    /// resolved at run time from the argument.
    /// </summary>
    internal static bool RemoveShapeEffectsDynamic(dynamic shape)
    {
        // Primeiro, tenta remover bevel 3D
        bool bevelSucceeded = TryRemoveBevelDynamic(shape);

        return RemoveShapeEffects(shape, bevelSucceeded);
    }
}
