namespace SydaRel.Model.ContextualShapes
{
    /// <summary>
    /// The error text the contextual shapes manager logs; written nowhere else (text chosen here).
    /// </summary>
    internal static class ErrorResources
    {
        public static string ErrorContextualShapeCanNotBeShown => "The contextual shape can not be shown";
    }
}
