using ZaltaVan.Model;

namespace SydaRel.Model.Helpers
{
    /// <summary>
    /// PowerPoint colours that no theme gives: the sticky notes' fill, #FFFF80 (the colour the
    /// older ColorHelperPpt starts with).
    /// </summary>
    internal static class OfficeColorManagerPpt
    {
        public static PuColor StickyNotesColor => new PuColor("#FFFF80");
    }
}
