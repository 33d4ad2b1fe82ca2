using ZaltaVan.Model;

namespace SydaRel.Model.Helpers
{
    /// <summary>
    /// PowerPoint colours that no theme gives: the sticky notes' fill, the colour the colour helper
    /// starts its sticky notes with.
    /// </summary>
    internal static class OfficeColorManagerPpt
    {
        public static PuColor StickyNotesColor => new PuColor(OfficeColorHelperPpt.STICKY_NOTES_YELLOW_HEXA);
    }
}
