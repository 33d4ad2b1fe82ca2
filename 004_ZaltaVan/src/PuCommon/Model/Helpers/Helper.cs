using System;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// General helpers of the core.
    /// </summary>
    public static partial class Helper
    {
        private const double TOLERANCE = 1e-9;

        /// <summary>
        /// Equality of two measures up to a rounding tolerance.
        /// </summary>
        public static bool AreEquals(this double a, double b)
        {
            return Math.Abs(a - b) < TOLERANCE;
        }

        public static bool AreEquals(this float a, float b)
        {
            return Math.Abs(a - b) < TOLERANCE;
        }
    }
}
