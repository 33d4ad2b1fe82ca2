namespace SydaRel.Model.Enums
{
    /// <summary>
    /// How two selected shapes swap their animations (the instance ShapeManager's SwapAnimations);
    /// written from its callers.
    /// </summary>
    internal enum SwapShapesAnimationsType
    {
        FromSmallestCreationId,
    }
}
