using Ms = Microsoft.Office.Interop.PowerPoint;

namespace ZaltaVan.Model.Ppt;

public static class PptParagraphFormatFactories
{
    /// <summary>
    /// Uses the no-undo service, so setters do not record undo states.
    /// </summary>
    public static IPptParagraphFormat CreateReadOnlyParagraphFormat( Ms.ParagraphFormat paragraph )
    {
        return new PptParagraphFormat( paragraph, ZaltaVan.Model.Services.UndoService.NoUndo );
    }

    /// <summary>
    /// The form the smart painter calls; this wrapper reads bullet colours as RGB, so the colour
    /// manager is not needed.
    /// </summary>
    public static IPptParagraphFormat CreateReadOnlyParagraphFormat( Ms.ParagraphFormat paragraph, PuOfficeComWrapper.Office.IOfficeColorManager colorManager )
    {
        return CreateReadOnlyParagraphFormat( paragraph );
    }
}
