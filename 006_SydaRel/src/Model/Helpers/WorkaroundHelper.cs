/*
 * Holds a single mutable static flag, shared across the assembly, which defaults to false.
 */
namespace SydaRel.Model.Helpers
{
    internal class WorkaroundHelper
    {
        internal static bool DynamicOrganizeProcessing;
    }
}
