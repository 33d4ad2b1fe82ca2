namespace SydaRel.Model.Swap
{
    /// <summary>
    /// How the legacy animation swap pairs the two selected shapes' animations (written from its
    /// callers: the legacy ShapeManager handles FromSmallestCreationId).
    /// </summary>
    internal enum SwapShapesAnimationsType
    {
        FromSmallestCreationId
    }
}
