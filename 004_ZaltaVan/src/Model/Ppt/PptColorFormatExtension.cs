using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Helpers;
using PuCommon.Model;
using ZaltaVan.Model.Office;
using ColorFormat = Microsoft.Office.Interop.PowerPoint.ColorFormat;
using MsoColorFormat = Microsoft.Office.Core.ColorFormat;

namespace ZaltaVan.Model.Ppt;

/// <summary>
/// Colour helpers for both PowerPoint and Office core colour formats.
/// </summary>
public static class PptColorFormatExtension
{
    public static bool CanGetRgb( this ColorFormat colorFormat )
    {
        try
        {
            // int.MinValue in RGB is treated as unreadable, as is a mixed colour type.
            if ( colorFormat.RGB == int.MinValue )
                return false;
            return colorFormat.Type != MsoColorType.msoColorTypeMixed;
        } catch ( System.Exception )
        {
            return false;
        }
    }

    public static bool CanGetRgb( this MsoColorFormat colorFormat )
    {
        try
        {
            if ( colorFormat.RGB == int.MinValue )
                return false;
            return colorFormat.Type != MsoColorType.msoColorTypeMixed;
        } catch ( System.Exception )
        {
            return false;
        }
    }

    /// <summary>
    /// The hex string is turned into a PuColor and sent through the PowerPoint overload.
    /// </summary>
    public static void SetColor( this ColorFormat colorFormat, string hexaColor )
    {
        SetColor( colorFormat, new PuColor( hexaColor ) );
    }

    public static void SetColor( this ColorFormat colorFormat, PuColor puColor )
    {
        OfficeGlobals.Instance.ColorHelper.SetColorPpt( colorFormat, puColor );
    }

    public static void SetColor( this MsoColorFormat colorFormat, PuColor puColor )
    {
        OfficeGlobals.Instance.ColorHelper.SetColor( colorFormat, puColor );
    }

    public static void SetColor( this MsoColorFormat colorFormat, string hexaColor )
    {
        OfficeGlobals.Instance.ColorHelper.SetColor( colorFormat, new PuColor( hexaColor ) );
    }

    /// <summary>
    /// The RGB is written first; a colour of the theme the colour manager reads is then tagged
    /// with its theme slot (the text colours are the dark slots, the backgrounds the light ones).
    /// </summary>
    public static void SetColor( this ColorFormat colorFormat, PuColor puColor, PuOfficeComWrapper.Office.IOfficeColorManager colorManager )
    {
        colorFormat.RGB = puColor.Rgb;
        var themeColor = GetObjectThemeColor( colorManager.GetThemeColorType( puColor ) );
        if ( themeColor != null )
            colorFormat.ObjectThemeColor = themeColor.Value;
    }

    /// <summary>
    /// Not an extension method, so a late-bound colour object can be passed without knowing its
    /// interop type.
    /// </summary>
    public static void SetColor( dynamic colorFormat, PuColor puColor )
    {
        OfficeGlobals.Instance.ColorHelper.SetColor( colorFormat, puColor );
    }

    /// <summary>
    /// The same for Office's core colour format (text fills, SmartArt).
    /// </summary>
    public static void SetColor( this MsoColorFormat colorFormat, PuColor puColor, PuOfficeComWrapper.Office.IOfficeColorManager colorManager )
    {
        colorFormat.RGB = puColor.Rgb;
        var themeColor = GetObjectThemeColor( colorManager.GetThemeColorType( puColor ) );
        if ( themeColor != null )
            colorFormat.ObjectThemeColor = themeColor.Value;
    }

    /// <summary>
    /// The theme slot of a colour of the theme (the text colours are the dark slots, the backgrounds
    /// the light ones); none for a colour outside the theme.
    /// </summary>
    private static MsoThemeColorIndex? GetObjectThemeColor( ZaltaVan.Model.Enums.ThemeColorType themeColorType )
    {
        switch ( themeColorType )
        {
            case ZaltaVan.Model.Enums.ThemeColorType.None: return null;
            case ZaltaVan.Model.Enums.ThemeColorType.Text1: return MsoThemeColorIndex.msoThemeColorDark1;
            case ZaltaVan.Model.Enums.ThemeColorType.Background1: return MsoThemeColorIndex.msoThemeColorLight1;
            case ZaltaVan.Model.Enums.ThemeColorType.Text2: return MsoThemeColorIndex.msoThemeColorDark2;
            case ZaltaVan.Model.Enums.ThemeColorType.Background2: return MsoThemeColorIndex.msoThemeColorLight2;
            default: return (MsoThemeColorIndex)(int)themeColorType;
        }
    }
}
