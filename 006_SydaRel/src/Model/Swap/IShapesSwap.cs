namespace SydaRel.Model.Swap
{
    /// <summary>
    /// Keys used to record use of the swap feature.
    /// </summary>
    internal interface IShapesSwap
    {
        string FeatureUsageKeys { get; }
    }
}
