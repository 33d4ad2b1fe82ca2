namespace ZaltaVan.Model.CustomUI.Artifacts.ContextMenus
{
    /// <summary>
    /// Ids of the icon style galleries and their seven items in the group, shape and freeform
    /// context menus, as ContextMenusConstants registers them. Each id is the hidden string that
    /// ContextMenusControlsBuilder and ContextMenusCreator use for the same entry, so both
    /// generations register and look up the same keys.
    /// </summary>
    public static class ControlMso
    {
        public static readonly string Group_UpdateIconStyle = A.G.V(92292);
        public static readonly string Group_IconStyleItem1 = A.G.V(90703);
        public static readonly string Group_IconStyleItem2 = A.G.V(90930);
        public static readonly string Group_IconStyleItem3 = A.G.V(91157);
        public static readonly string Group_IconStyleItem4 = A.G.V(91384);
        public static readonly string Group_IconStyleItem5 = A.G.V(91611);
        public static readonly string Group_IconStyleItem6 = A.G.V(91838);
        public static readonly string Group_IconStyleItem7 = A.G.V(92065);

        public static readonly string Shape_UpdateIconStyle = A.G.V(92365);
        public static readonly string Shape_IconStyleItem1 = A.G.V(90776);
        public static readonly string Shape_IconStyleItem2 = A.G.V(91003);
        public static readonly string Shape_IconStyleItem3 = A.G.V(91230);
        public static readonly string Shape_IconStyleItem4 = A.G.V(91457);
        public static readonly string Shape_IconStyleItem5 = A.G.V(91684);
        public static readonly string Shape_IconStyleItem6 = A.G.V(91911);
        public static readonly string Shape_IconStyleItem7 = A.G.V(92138);

        public static readonly string FreeForm_UpdateIconStyle = A.G.V(92438);
        public static readonly string FreeForm_IconStyleItem1 = A.G.V(90849);
        public static readonly string FreeForm_IconStyleItem2 = A.G.V(91076);
        public static readonly string FreeForm_IconStyleItem3 = A.G.V(91303);
        public static readonly string FreeForm_IconStyleItem4 = A.G.V(91530);
        public static readonly string FreeForm_IconStyleItem5 = A.G.V(91757);
        public static readonly string FreeForm_IconStyleItem6 = A.G.V(91984);
        public static readonly string FreeForm_IconStyleItem7 = A.G.V(92211);
    }
}
